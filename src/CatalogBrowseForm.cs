/*
 * Shows the current search result of the mineral catalog as a grid of 18 cells in 3 rows of 6.
 * Each cell holds a mineral name, a specimen name and the first stored image. The shared state is
 * MainCatForm.DisplayIndex, the search position of the top-left cell. Navigation handlers, letter
 * buttons and keys change it, then DisplayAll clamps it with CheckDisplayOffset and repaints every
 * cell. The constructor builds the grid in code after InitializeComponent, and FirstSetup must be
 * called before the form is shown. Clicking a cell moves DisplayIndex onto that entry and closes
 * the form. Printing copies the form's screen pixels, and zoom resizes the form with
 * Control.Scale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;



namespace MineralSearch
{
    /// <summary>
    /// This is the Catalog Browse Mineral selector form.
    /// </summary>
    public partial class CatalogBrowseForm : Form
    {
        #region =====  VARIABLES  ===============================================
        /// <summary>
        /// Lower limit for zooming out. It starts at 800 and CatalogBrowseForm_Shown replaces it
        /// with the form's real width when the form first appears. ScaleScreenDown refuses to
        /// shrink once the width is already below this value.
        /// </summary>
        private int OriginalFormWidth = 800;
        /// <summary>
        /// Light yellow used for the bottom navigation bar, the bottom strip of every cell, and the
        /// text of the name and no-image labels. SetupAllComponents reads it, which is why the
        /// constructor assigns it first.
        /// </summary>
        private Color VelvovexYellow;       //255, 255, 128)
        private Color VelvovexGreenish;     //0, 64, 64)
        /// <summary>
        /// A single ToolTip shared by the five image-only buttons in the top panel. It is created
        /// in the constructor, after InitializeComponent has created those buttons.
        /// </summary>
        private ToolTip ToolTip1;
        #endregion

        #region =====  CONSTRUCTORS  ===========================================
        /// <summary>
        /// Builds the whole form but loads no catalog data; FirstSetup supplies that later. The
        /// order matters. InitializeComponent creates the top panel, menu and image buttons. The
        /// colours are set next, because SetupAllComponents reads them. SetupAllComponents then
        /// builds the 18 cells and the navigation bar, and rebuilds the form's control list.
        /// Tooltips and the Zoom menu come last, because they attach to controls that must already
        /// exist.
        /// </summary>
        public CatalogBrowseForm()
        {
            // Must run first. SetupAllComponents re-adds TopPanel and menuStrip1 and restyles
            // CostSumButton, PrintButton and the other top buttons, and all of these are created
            // here.
            InitializeComponent();

            
            // These must be set before SetupAllComponents. It reads VelvovexYellow for the bottom
            // bar, the bottom strips and the label text, and a Color field that was never assigned
            // is Color.Empty.
            VelvovexYellow = Color.FromArgb(255, 255, 255, 128);
            VelvovexGreenish = Color.FromArgb(255, 0, 64, 64);

            // Creates every grid cell, label, picture box and navigation button in code. It also
            // wires their click handlers and lays them out. When it returns, the form's Controls
            // collection holds the navigation bar, the 18 cells, TopPanel and the menu strip.
            SetupAllComponents();

            // Only the top-panel buttons get tooltips. Grid cells and letter buttons have none.
            ToolTip1 = new ToolTip();
            // ToolTip delays are in milliseconds. A tip appears after one second of hovering,
            // stays for five seconds, and waits half a second before another tip shows when the
            // pointer moves to a neighbouring button.
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 1000;
            ToolTip1.ReshowDelay = 500;
            ToolTip1.OwnerDraw = false;
            // Balloon style draws the tip as a speech bubble pointing at the button instead of a
            // plain rectangle.
            ToolTip1.IsBalloon = true;

            // Each text is the only label for its button, because the buttons show images and no
            // caption.
            ToolTip1.SetToolTip(CloseButton,    "Close");
            ToolTip1.SetToolTip(PrintButton,    "Print");
            ToolTip1.SetToolTip(ThisHelpButton, "Help");
            ToolTip1.SetToolTip(CostSumButton, "Cost Sum");
            ToolTip1.SetToolTip(ValueSumButton, "Value Sum");

            // With KeyPreview on, the form's KeyDown handler sees Page Up, Page Down and the Ctrl
            // combinations first, even when a navigation or letter button holds focus. Without it
            // those keys would go only to the focused button.
            KeyPreview = true;
            // Subscribed here rather than in InitializeComponent. The handler records the form's
            // width at first display as the lower limit for zooming out.
            Shown += CatalogBrowseForm_Shown;

            // Called last. The Zoom menu is appended after File, Tools and Help, which
            // InitializeComponent already placed on the strip.
            AddZoomMenu();
        }

        /// <summary>
        /// Zoom In from the menu does the same as Ctrl and the plus key: one 5 percent step up,
        /// subject to the screen-fit check.
        /// </summary>
        private void ZoomMenuPlus_Click(object sender, EventArgs e)
        {
            ScaleScreenUp();
        }

        /// <summary>
        /// Zoom Out from the menu does the same as Ctrl and the minus key: one 5 percent step down,
        /// refused once the form is narrower than OriginalFormWidth.
        /// </summary>
        private void ZoomMenuMinus_Click(object sender, EventArgs e)
        {
            ScaleScreenDown();
        }

        /// <summary>
        /// Shows a fixed explanation of the zoom menu and its keyboard equivalents in a plain
        /// message box with an OK button.
        /// </summary>
        private void ZoomHelpMenu_Click(object sender, EventArgs e)
        {
            string HelpMessage = "While this program is designed for a small screen, you can use this zoom menu to enlarge or reduce the program screen sizes. You can also use the Control + and Control - keys on your keyboard to zoom in or out.";
            MessageBox.Show(HelpMessage, "Mineral Search", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Builds the Zoom menu in code. The four menu items are local variables, but they stay
        /// alive because the menu strip holds them once they are added.
        /// </summary>
        private void AddZoomMenu()
        {
            ToolStripMenuItem ZoomMenu = new ToolStripMenuItem();
            ToolStripMenuItem ZoomMenuPlus = new ToolStripMenuItem();
            ToolStripMenuItem ZoomMenuMinus = new ToolStripMenuItem();
            ToolStripMenuItem ZoomMenuHelp = new ToolStripMenuItem();

            // The leading spaces widen the top-level item so it sits visibly apart from Help. The
            // ampersand makes Z the Alt-key mnemonic; In, Out and Help use I, O and H in the
            // dropdown.
            ZoomMenu.Text = "             &Zoom";
            ZoomMenuPlus.Text = "Zoom &In";
            ZoomMenuMinus.Text = "Zoom &Out";
            ZoomMenuHelp.Text = "Zoom &Help";
            ZoomMenuPlus.Click += ZoomMenuPlus_Click;
            ZoomMenuMinus.Click += ZoomMenuMinus_Click;
            ZoomMenuHelp.Click += ZoomHelpMenu_Click;

            // MainMenuStrip is the menuStrip1 assigned in InitializeComponent, so this method
            // depends on running after it.
            MainMenuStrip.Items.Add(ZoomMenu);
            ZoomMenu.DropDownItems.AddRange(new ToolStripItem[] { ZoomMenuPlus, ZoomMenuMinus, ZoomMenuHelp });
        }
        #endregion

        #region =====  PROPERTIES  =============================================
        /// <summary>
        /// The owning catalog form. Its CatList holds the catalog and the current search index, and
        /// its DisplayIndex is the shared paging position this form reads and writes. It stays null
        /// until FirstSetup runs, so any display or navigation call before then would dereference
        /// null.
        /// </summary>
        private CatalogForm MainCatForm;
        /// <summary>
        /// Holds the snapshot of the form taken just before printing. printDocument1_PrintPage
        /// draws it onto the page, then disposes it and sets it back to null.
        /// </summary>
        private Bitmap ScreenImage;
        /// <summary>
        /// One reusable buffer for decoding every cell image. DisplayAllImages creates it on first
        /// use, and GetOneImage truncates and rewinds it before each read, so its contents belong
        /// only to the most recent image.
        /// </summary>
        private MemoryStream DisplayMemStream;
        /// <summary>
        /// Lets CatalogBrowseForm_Shown record the width only the first time the form is displayed.
        /// </summary>
        private bool FormShownOnce;

        /// <summary>
        /// Entry point the owning catalog form must call after constructing this form and before
        /// showing it. It stores the form reference and paints all 18 cells starting from whatever
        /// DisplayIndex the caller left. CheckDisplayOffset inside DisplayAll pulls that index back
        /// into range.
        /// </summary>
        public void FirstSetup(CatalogForm UseForm)
        {
            MainCatForm = UseForm;
            DisplayAll();
        }
        #endregion

        #region =====  DISPLAY METHODS  ==========================================
        /// <summary>
        /// Keeps DisplayIndex inside the current search result so every lookup below stays in
        /// range. SearchIndexLast is used as the count of positions, an exclusive upper bound. With
        /// 10 results the index becomes 0 and cells 11 to 18 stay blank. With 50 results and index
        /// 40, the index becomes 32, so the last page shows positions 32 to 49 with no empty cells.
        /// A negative index becomes 0.
        /// </summary>
        private void CheckDisplayOffset()
        {
            // With 18 or fewer results there is only one page, so paging always starts at the
            // first result.
            if (MainCatForm.CatList.SearchIndexLast <= 18)
            {
                MainCatForm.DisplayIndex = 0;
                return;
            }
            int N = MainCatForm.DisplayIndex;
            // The last full page begins at SearchIndexLast minus 18. The equality case assigns the
            // same value again and changes nothing.
            if (N >= MainCatForm.CatList.SearchIndexLast - 18)
            {
                MainCatForm.DisplayIndex = MainCatForm.CatList.SearchIndexLast - 18;
            }
            // Catches a negative index left by a caller, for example one that subtracted too far.
            // It cannot come from the branch above, because that branch only runs with more than
            // 18 results.
            if (MainCatForm.DisplayIndex < 0)
            {
                MainCatForm.DisplayIndex = 0;
            }
        }

        /// <summary>
        /// Repaints the whole grid. It writes the result count to the status label, clamps
        /// DisplayIndex, and fills the name and specimen labels of each cell, where cell k shows
        /// search position DisplayIndex plus k minus 1. The images are handled last. Each cell past
        /// the end of the result is blanked, so stale names from an earlier page never remain.
        /// </summary>
        private void DisplayAll()
        {
            // Shows the size of the current search result, not the catalog total. The N0 format
            // adds group separators and no decimals, so 1234 shows as "1,234" under an English
            // culture.
            StatusLabel.Text = "Catalog No: " + MainCatForm.CatList.SearchIndexLast.ToString("N0");
            // Must run before N is read. Next, End and the letter buttons can leave DisplayIndex
            // past the last full page, and this pulls it back before any search position is used.
            CheckDisplayOffset();
            
            int N = MainCatForm.DisplayIndex;
            Catalog C;
            
            // Cells past the end of a short result are blanked. With 5 results, cells 6 to 18 get
            // empty text.
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                // SearchIndex maps each position of the current search result to the entry's place
                // in CatList.CatList. The grid therefore shows only matching entries, in search
                // order. The top label gets MineralName and the bottom label gets SpecimenName.
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel1.Text = C.MineralName;
                BottomLabel1.Text = C.SpecimenName; 
            }
            else
            {
                TopLabel1.Text = "";
                BottomLabel1.Text = "";
            }
            
            // Second cell, first row. Each block below advances N by one and repeats the same
            // test, so cell k always shows position DisplayIndex plus k minus 1.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel2.Text = C.MineralName;
                BottomLabel2.Text = C.SpecimenName;
            }
            else
            {
                TopLabel2.Text = "";
                BottomLabel2.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel3.Text = C.MineralName;
                BottomLabel3.Text = C.SpecimenName;
            }
            else
            {
                TopLabel3.Text = "";
                BottomLabel3.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel4.Text = C.MineralName;
                BottomLabel4.Text = C.SpecimenName;
            }
            else
            {
                TopLabel4.Text = "";
                BottomLabel4.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel5.Text = C.MineralName;
                BottomLabel5.Text = C.SpecimenName;
            }
            else
            {
                TopLabel5.Text = "";
                BottomLabel5.Text = "";
            }
            
            N++;
            // Sixth cell, the last of the top row. With DisplayIndex 32 it shows search position
            // 37.
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel6.Text = C.MineralName;
                BottomLabel6.Text = C.SpecimenName;
            }
            else
            {
                TopLabel6.Text = "";
                BottomLabel6.Text = "";
            }
            
            // Seventh cell, the first of the middle row. Layout places it at y 195, directly below
            // cell 1.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel7.Text = C.MineralName;
                BottomLabel7.Text = C.SpecimenName;
            }
            else
            {
                TopLabel7.Text = "";
                BottomLabel7.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel8.Text = C.MineralName;
                BottomLabel8.Text = C.SpecimenName;
            }
            else
            {
                TopLabel8.Text = "";
                BottomLabel8.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel9.Text = C.MineralName;
                BottomLabel9.Text = C.SpecimenName;
            }
            else
            {
                TopLabel9.Text = "";
                BottomLabel9.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel10.Text = C.MineralName;
                BottomLabel10.Text = C.SpecimenName;
            }
            else
            {
                TopLabel10.Text = "";
                BottomLabel10.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel11.Text = C.MineralName;
                BottomLabel11.Text = C.SpecimenName;
            }
            else
            {
                TopLabel11.Text = "";
                BottomLabel11.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel12.Text = C.MineralName;
                BottomLabel12.Text = C.SpecimenName;
            }
            else
            {
                TopLabel12.Text = "";
                BottomLabel12.Text = "";
            }
            
            // Thirteenth cell, the first of the bottom row, at y 327.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel13.Text = C.MineralName;
                BottomLabel13.Text = C.SpecimenName;
            }
            else
            {
                TopLabel13.Text = "";
                BottomLabel13.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel14.Text = C.MineralName;
                BottomLabel14.Text = C.SpecimenName;
            }
            else
            {
                TopLabel14.Text = "";
                BottomLabel14.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel15.Text = C.MineralName;
                BottomLabel15.Text = C.SpecimenName;
            }
            else
            {
                TopLabel15.Text = "";
                BottomLabel15.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel16.Text = C.MineralName;
                BottomLabel16.Text = C.SpecimenName;
            }
            else
            {
                TopLabel16.Text = "";
                BottomLabel16.Text = "";
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel17.Text = C.MineralName;
                BottomLabel17.Text = C.SpecimenName;
            }
            else
            {
                TopLabel17.Text = "";
                BottomLabel17.Text = "";
            }
            
            // Eighteenth and last cell, bottom right. It shows position DisplayIndex plus 17, so
            // it is filled whenever at least DisplayIndex plus 18 results exist.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                TopLabel18.Text = C.MineralName;
                BottomLabel18.Text = C.SpecimenName;
            }
            else
            {
                TopLabel18.Text = "";
                BottomLabel18.Text = "";
            }

            // Images are loaded after all the text. Names therefore appear even when an image read
            // fails. DisplayAllImages repeats the clamp, which leaves the already-clamped index
            // unchanged.
            DisplayAllImages();
        }
        #endregion

        #region =====  IMAGE DISPLAY  ==========================================
        /// <summary>
        /// Loads one stored image by name from the data store on the main form and returns a bitmap
        /// the caller owns, or null. Null means the name is not stored or the read failed. Every
        /// cell's image passes through the shared DisplayMemStream, so calls must not overlap.
        /// </summary>
        private Image GetOneImage(string ImageName)
        {
            Image NewImage = null;

            // An image number with no stored file yields null, which the caller shows as the
            // no-image label instead of an error.
            if (!MainCatForm.MainForm.ECData.FileNameExists(ImageName))
            {
                return null;
            }
            // Truncates the shared buffer and rewinds it, so the read starts writing at the
            // beginning and earlier image bytes do not lead the new data.
            DisplayMemStream.SetLength(1);
            DisplayMemStream.Seek(0, SeekOrigin.Begin);
            // A failed block read returns null. The cell then shows "No Image Available".
            if (!MainCatForm.MainForm.ECData.ReadStreamFromBlocks(DisplayMemStream, ImageName))
            {
                return null;
            }
            // An Image made by Image.FromStream needs its source stream for as long as it lives.
            // Copying it into a new Bitmap removes that tie, so the stream can be reused for the
            // next cell and the temporary image disposed here.
            using (Image StreamImage = Image.FromStream(DisplayMemStream))
            {
                NewImage = new Bitmap(StreamImage);
            }
            // Ownership passes to the caller. The PictureBox keeps the bitmap until DisposeImages
            // runs when the form closes.
            return NewImage;
        }

        /// <summary>
        /// Sets each cell's picture to one of three states. The cell shows the image when the
        /// entry's first image loads, shows "No Image Available" when the entry has no image
        /// numbers or its image cannot be read, and hides both when the cell is past the end of the
        /// result. At most one of the picture and the no-image label is visible in a cell at a
        /// time.
        /// </summary>
        private void DisplayAllImages()
        {
            // Created on the first repaint and then kept for the life of the form.
            if (DisplayMemStream == null)
            {
                DisplayMemStream = new MemoryStream();
            }
            // Same clamp as in DisplayAll. It is kept here so this method stays in range when
            // called on its own.
            CheckDisplayOffset();
            
            int N = MainCatForm.DisplayIndex;
            string ImageName;
            Image NewImage;
            // Same position rule as the text: cell 1 shows search position DisplayIndex.
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                // Only null is tested. A non-null ImageNumbers is read at element 0, so it must
                // hold at least one number.
                if (C.ImageNumbers == null)
                {
                    NoImageLabel1.Visible = true;
                    PictureBox1.Visible = false;
                }
                else
                {
                    // Only the first image number is shown. Stored names are "CatImg" followed by
                    // the number, so image 17 is read as "CatImg17".
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    // The old image in the box is replaced here without being disposed. Only the
                    // final set is freed, by DisposeImages on close.
                    if (NewImage != null)
                    {
                        PictureBox1.Image = NewImage;
                        NoImageLabel1.Visible = false;
                        PictureBox1.Visible = true;
                    }
                    else
                    {
                        NoImageLabel1.Visible = true;
                        PictureBox1.Visible = false;
                    }
                }
            }
            else
            {
                // Past the end of the result both controls are hidden, so the cell shows the
                // panel's black background between its blank strips.
                PictureBox1.Visible = false;
                NoImageLabel1.Visible = false;
            }
            
            // Second cell. The blocks that follow repeat the three-way choice for each cell, each
            // with its own picture box and no-image label.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel2.Visible = true;
                    PictureBox2.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox2.Image = NewImage;
                        NoImageLabel2.Visible = false;
                        PictureBox2.Visible = true;
                    }
                    else
                    {
                        NoImageLabel2.Visible = true;
                        PictureBox2.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox2.Visible = false;
                NoImageLabel2.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel3.Visible = true;
                    PictureBox3.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox3.Image = NewImage;
                        NoImageLabel3.Visible = false;
                        PictureBox3.Visible = true;
                    }
                    else
                    {
                        NoImageLabel3.Visible = true;
                        PictureBox3.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox3.Visible = false;
                NoImageLabel3.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel4.Visible = true;
                    PictureBox4.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox4.Image = NewImage;
                        NoImageLabel4.Visible = false;
                        PictureBox4.Visible = true;
                    }
                    else
                    {
                        NoImageLabel4.Visible = true;
                        PictureBox4.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox4.Visible = false;
                NoImageLabel4.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel5.Visible = true;
                    PictureBox5.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox5.Image = NewImage;
                        NoImageLabel5.Visible = false;
                        PictureBox5.Visible = true;
                    }
                    else
                    {
                        NoImageLabel5.Visible = true;
                        PictureBox5.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox5.Visible = false;
                NoImageLabel5.Visible = false;
            }
            
            // Sixth cell, right end of the top row.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel6.Visible = true;
                    PictureBox6.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox6.Image = NewImage;
                        NoImageLabel6.Visible = false;
                        PictureBox6.Visible = true;
                    }
                    else
                    {
                        NoImageLabel6.Visible = true;
                        PictureBox6.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox6.Visible = false;
                NoImageLabel6.Visible = false;
            }
            
            // Seventh cell, start of the middle row.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel7.Visible = true;
                    PictureBox7.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox7.Image = NewImage;
                        NoImageLabel7.Visible = false;
                        PictureBox7.Visible = true;
                    }
                    else
                    {
                        NoImageLabel7.Visible = true;
                        PictureBox7.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox7.Visible = false;
                NoImageLabel7.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel8.Visible = true;
                    PictureBox8.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox8.Image = NewImage;
                        NoImageLabel8.Visible = false;
                        PictureBox8.Visible = true;
                    }
                    else
                    {
                        NoImageLabel8.Visible = true;
                        PictureBox8.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox8.Visible = false;
                NoImageLabel8.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel9.Visible = true;
                    PictureBox9.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox9.Image = NewImage;
                        NoImageLabel9.Visible = false;
                        PictureBox9.Visible = true;
                    }
                    else
                    {
                        NoImageLabel9.Visible = true;
                        PictureBox9.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox9.Visible = false;
                NoImageLabel9.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel10.Visible = true;
                    PictureBox10.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox10.Image = NewImage;
                        NoImageLabel10.Visible = false;
                        PictureBox10.Visible = true;
                    }
                    else
                    {
                        NoImageLabel10.Visible = true;
                        PictureBox10.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox10.Visible = false;
                NoImageLabel10.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel11.Visible = true;
                    PictureBox11.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox11.Image = NewImage;
                        NoImageLabel11.Visible = false;
                        PictureBox11.Visible = true;
                    }
                    else
                    {
                        NoImageLabel11.Visible = true;
                        PictureBox11.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox11.Visible = false;
                NoImageLabel11.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]];
                if (C.ImageNumbers == null)
                {
                    NoImageLabel12.Visible = true;
                    PictureBox12.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox12.Image = NewImage;
                        NoImageLabel12.Visible = false;
                        PictureBox12.Visible = true;
                    }
                    else
                    {
                        NoImageLabel12.Visible = true;
                        PictureBox12.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox12.Visible = false;
                NoImageLabel12.Visible = false;
            }
            
            // Thirteenth cell, start of the bottom row.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel13.Visible = true;
                    PictureBox13.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox13.Image = NewImage;
                        NoImageLabel13.Visible = false;
                        PictureBox13.Visible = true;
                    }
                    else
                    {
                        NoImageLabel13.Visible = true;
                        PictureBox13.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox13.Visible = false;
                NoImageLabel13.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel14.Visible = true;
                    PictureBox14.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox14.Image = NewImage;
                        NoImageLabel14.Visible = false;
                        PictureBox14.Visible = true;
                    }
                    else
                    {
                        NoImageLabel14.Visible = true;
                        PictureBox14.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox14.Visible = false;
                NoImageLabel14.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel15.Visible = true;
                    PictureBox15.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox15.Image = NewImage;
                        NoImageLabel15.Visible = false;
                        PictureBox15.Visible = true;
                    }
                    else
                    {
                        NoImageLabel15.Visible = true;
                        PictureBox15.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox15.Visible = false;
                NoImageLabel15.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel16.Visible = true;
                    PictureBox16.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox16.Image = NewImage;
                        NoImageLabel16.Visible = false;
                        PictureBox16.Visible = true;
                    }
                    else
                    {
                        NoImageLabel16.Visible = true;
                        PictureBox16.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox16.Visible = false;
                NoImageLabel16.Visible = false;
            }
            
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel17.Visible = true;
                    PictureBox17.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox17.Image = NewImage;
                        NoImageLabel17.Visible = false;
                        PictureBox17.Visible = true;
                    }
                    else
                    {
                        NoImageLabel17.Visible = true;
                        PictureBox17.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox17.Visible = false;
                NoImageLabel17.Visible = false;
            }
            
            // Last cell. It loads position DisplayIndex plus 17, so a full page reads up to 18
            // images on every repaint.
            N++;
            if (N < MainCatForm.CatList.SearchIndexLast)
            {
                Catalog C = (Catalog)MainCatForm.CatList.CatList[MainCatForm.CatList.SearchIndex[N]]; 
                if (C.ImageNumbers == null)
                {
                    NoImageLabel18.Visible = true;
                    PictureBox18.Visible = false;
                }
                else
                {
                    ImageName = "CatImg" + C.ImageNumbers[0].ToString();
                    NewImage = GetOneImage(ImageName);
                    if (NewImage != null)
                    {
                        PictureBox18.Image = NewImage;
                        NoImageLabel18.Visible = false;
                        PictureBox18.Visible = true;
                    }
                    else
                    {
                        NoImageLabel18.Visible = true;
                        PictureBox18.Visible = false;
                    }
                }
            }
            else
            {
                PictureBox18.Visible = false;
                NoImageLabel18.Visible = false;
            }
        }
        #endregion

        #region =====  CLEAR, DISPOSE, ETC  ====================================
        /// <summary>
        /// Blanks every cell: all 36 name labels are emptied and all no-image labels and picture
        /// boxes are hidden. It does not dispose the images held by the picture boxes and does not
        /// touch the status label or DisplayIndex.
        /// </summary>
        private void ClearForm()
        {
             TopLabel1.Text = "";
            BottomLabel1.Text = "";
            TopLabel2.Text = "";
            BottomLabel2.Text = "";
            TopLabel3.Text = "";
            BottomLabel3.Text = "";
            TopLabel4.Text = "";
            BottomLabel4.Text = "";
            TopLabel5.Text = "";
            BottomLabel5.Text = "";
            TopLabel6.Text = "";
            BottomLabel6.Text = "";
            TopLabel7.Text = "";
            BottomLabel7.Text = "";
            TopLabel8.Text = "";
            BottomLabel8.Text = "";
            TopLabel9.Text = "";
            BottomLabel9.Text = "";
            TopLabel10.Text = "";
            BottomLabel10.Text = "";
            TopLabel11.Text = "";
            BottomLabel11.Text = "";
            TopLabel12.Text = "";
            BottomLabel12.Text = "";
            TopLabel13.Text = "";
            BottomLabel13.Text = "";
            TopLabel14.Text = "";
            BottomLabel14.Text = "";
            TopLabel15.Text = "";
            BottomLabel15.Text = "";
            TopLabel16.Text = "";
            BottomLabel16.Text = "";
            TopLabel17.Text = "";
            BottomLabel17.Text = "";
            TopLabel18.Text = "";
            BottomLabel18.Text = "";

            // Hiding both the label and the picture leaves each cell black, the same look
            // DisplayAllImages gives cells past the end of the result.
            NoImageLabel1.Visible = false ;
            NoImageLabel2.Visible = false ;
            NoImageLabel3.Visible = false ;
            NoImageLabel4.Visible = false ;
            NoImageLabel5.Visible = false ;
            NoImageLabel6.Visible = false ;
            NoImageLabel7.Visible = false ;
            NoImageLabel8.Visible = false ;
            NoImageLabel9.Visible = false ;
            NoImageLabel10.Visible = false ;
            NoImageLabel11.Visible = false ;
            NoImageLabel12.Visible = false ;
            NoImageLabel13.Visible = false ;
            NoImageLabel14.Visible = false ;
            NoImageLabel15.Visible = false ;
            NoImageLabel16.Visible = false ;
            NoImageLabel17.Visible = false ;
            NoImageLabel18.Visible = false ;

            PictureBox1.Visible = false ;
            PictureBox2.Visible = false ;
            PictureBox3.Visible = false ;
            PictureBox4.Visible = false ;
            PictureBox5.Visible = false ;
            PictureBox6.Visible = false ;
            PictureBox7.Visible = false ;
            PictureBox8.Visible = false ;
            PictureBox9.Visible = false ;
            PictureBox10.Visible = false ;
            PictureBox11.Visible = false ;
            PictureBox12.Visible = false ;
            PictureBox13.Visible = false ;
            PictureBox14.Visible = false ;
            PictureBox15.Visible = false ;
            PictureBox16.Visible = false ;
            PictureBox17.Visible = false ;
            PictureBox18.Visible = false ;

        }

        /// <summary>
        /// Frees the bitmaps GetOneImage created, one per picture box, and runs from the FormClosed
        /// handler. The null checks skip cells that never received an image.
        /// </summary>
        private void DisposeImages()
        {
            if (PictureBox1.Image != null) PictureBox1.Image.Dispose();
            if (PictureBox2.Image != null) PictureBox2.Image.Dispose();
            if (PictureBox3.Image != null) PictureBox3.Image.Dispose();
            if (PictureBox4.Image != null) PictureBox4.Image.Dispose();
            if (PictureBox5.Image != null) PictureBox5.Image.Dispose();
            if (PictureBox6.Image != null) PictureBox6.Image.Dispose();
            if (PictureBox7.Image != null) PictureBox7.Image.Dispose();
            if (PictureBox8.Image != null) PictureBox8.Image.Dispose();
            if (PictureBox9.Image != null) PictureBox9.Image.Dispose();
            if (PictureBox10.Image != null) PictureBox10.Image.Dispose();
            if (PictureBox11.Image != null) PictureBox11.Image.Dispose();
            if (PictureBox12.Image != null) PictureBox12.Image.Dispose();
            if (PictureBox13.Image != null) PictureBox13.Image.Dispose();
            if (PictureBox14.Image != null) PictureBox14.Image.Dispose();
            if (PictureBox15.Image != null) PictureBox15.Image.Dispose();
            if (PictureBox16.Image != null) PictureBox16.Image.Dispose();
            if (PictureBox17.Image != null) PictureBox17.Image.Dispose();
            if (PictureBox18.Image != null) PictureBox18.Image.Dispose();

            // Each box is cleared after its image is disposed, so it never holds or tries to paint
            // a disposed bitmap.
            PictureBox1.Image = null;
            PictureBox2.Image = null;
            PictureBox3.Image = null;
            PictureBox4.Image = null;
            PictureBox5.Image = null;
            PictureBox6.Image = null;
            PictureBox7.Image = null;
            PictureBox8.Image = null;
            PictureBox9.Image = null;
            PictureBox10.Image = null;
            PictureBox11.Image = null;
            PictureBox12.Image = null;
            PictureBox13.Image = null;
            PictureBox14.Image = null;
            PictureBox15.Image = null;
            PictureBox16.Image = null;
            PictureBox17.Image = null;
            PictureBox18.Image = null;
        }
        #endregion

        #region =====  MOVEMENT & SEARCH METHODS  ===============================
        /// <summary>
        /// Moves the grid by one entry, not one page. No upper check is made here; DisplayAll's
        /// clamp stops it. With 50 results, index 32 becomes 33 and is pulled back to 32, so
        /// pressing Next on the last page changes nothing.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            MainCatForm.DisplayIndex += 1;
            DisplayAll();
        }

        /// <summary>
        /// Jumps to the first result. Ctrl+Home reaches this handler too.
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            MainCatForm.DisplayIndex = 0;
            DisplayAll();
        }

        /// <summary>
        /// At index 0 it returns at once, so no repaint happens and the index never goes negative
        /// this way.
        /// </summary>
        private void PreviousButton_Click(object sender, EventArgs e)
        {
            if (MainCatForm.DisplayIndex == 0)
            {
                return;
            }
            // Moves back by one entry. The repaint shows each entry one cell further on.
            MainCatForm.DisplayIndex -= 1;
            DisplayAll();
        }

        /// <summary>
        /// Sets the index so the last result lands in cell 18. With 50 results it becomes 32. With
        /// 10 results it becomes minus 8, and CheckDisplayOffset turns that into 0.
        /// </summary>
        private void EndButton_Click(object sender, EventArgs e)
        {
            MainCatForm.DisplayIndex = MainCatForm.CatList.SearchIndexLast - 18;
            DisplayAll();
        }

        /// <summary>
        /// Each letter handler passes its lowercase letter to GoToFirstLetter. The case used by the
        /// search is whatever GetFirstLetterLocation expects.
        /// </summary>
        private void LetterAButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('a');
        }

        /// <summary>
        /// Moves the grid so the first result beginning with Letter is in cell 1, or as close to it
        /// as a full last page allows. Example with 50 results: a match at position 10 gives index
        /// 10, and a match at 45 gives index 32, so the match shows in cell 14.
        /// </summary>
        private void GoToFirstLetter(char Letter)
        {
            // The returned value is a position in the current search result, or Int32.MaxValue
            // when no result starts with the letter.
            int Search = MainCatForm.CatList.GetFirstLetterLocation(Letter);
            // No match leaves the grid and DisplayIndex unchanged and explains why. The message
            // shows the letter in upper case.
            if (Search == Int32.MaxValue)
            {
                string Msg = "No mineral starting with the letter " + Letter.ToString().ToUpper() + " exists in the current list of minerals selected and/or for which you searched.";
                MessageBox.Show(Msg, "Mineral Search", MessageBoxButtons.OK);
                return;
            }
            if (Search >= MainCatForm.CatList.SearchIndexLast)       // I shouldn't need this, but we'll keep this as a level of stability.
            {
                return;
            }
            // Keeps the last page full. With 50 results any match after position 32 starts the
            // grid at 32.
            if (Search > MainCatForm.CatList.SearchIndexLast - 18)
            {
                Search = MainCatForm.CatList.SearchIndexLast - 18;
            }
            // With 18 or fewer results the subtraction above goes negative, so the grid starts at
            // the first result and every match is already visible.
            if (Search < 0)
            {
                Search = 0;
            }
            // The shared index is set before the repaint, because DisplayAll reads it from
            // MainCatForm.
            MainCatForm.DisplayIndex = Search;
            DisplayAll();
        }

        /// <summary>
        /// Same pattern as the A button. Every letter from B to Z below only selects its letter for
        /// GoToFirstLetter.
        /// </summary>
        private void LetterBButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('b');
        }

        private void LetterCButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('c');
        }

        private void LetterDButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('d');
        }

        private void LetterEButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('e');
        }

        private void LetterFButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('f');
        }

        private void LetterGButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('g');
        }

        private void LetterHButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('h');
        }

        private void LetterIButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('i');
        }

        private void LetterJButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('j');
        }

        private void LetterKButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('k');
        }

        private void LetterLButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('l');
        }

        private void LetterMButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('m');
        }

        private void LetterNButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('n');
        }

        private void LetterOButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('o');
        }

        private void LetterPButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('p');
        }

        private void LetterQButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('q');
        }

        private void LetterRButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('r');
        }

        private void LetterSButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('s');
        }

        private void LetterTButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('t');
        }

        private void LetterUButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('u');
        }

        private void LetterVButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('v');
        }

        private void LetterWButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('w');
        }

        private void LetterXButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('x');
        }

        private void LetterYButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('y');
        }

        /// <summary>
        /// Last letter button. The alphabet bar has 26 buttons, each wired in SetupAllComponents.
        /// </summary>
        private void LetterZButton_Click(object sender, EventArgs e)
        {
            GoToFirstLetter('z');
        }

        /// <summary>
        /// Shows a fixed help text in a GuideForm dialog. The using block disposes the dialog when
        /// it closes.
        /// </summary>
        private void ThisHelpButton_Click(object sender, EventArgs e)
        {
            using (GuideForm TheGuideForm = new GuideForm())
            {
                string Help;
                Help = " To browse through these minerals, mouse-click on the navigation arrows and\r\n alphabet letters at the bottom of the screen, or use the Page Down/Up and\r\n Arrow keys on your keyboard.  To view the complete description of any one\r\n mineral, mouse-click on the corresponding mineral name or image.";
                // Size is read, changed to 490 by 140 and written back, because Size is a struct
                // and its fields cannot be set through the property directly.
                Size Sz = TheGuideForm.Size;
                Sz.Height = 140;
                Sz.Width = 490;
                TheGuideForm.Size = Sz;
                // The main form reference is passed to the guide form, together with a caption and
                // the final false argument.
                TheGuideForm.SetMainText(Help, "Guide Cat Browse Help", MainCatForm.MainForm, false);
                // Runs after the size and text are set, so the button can be placed for the final
                // size.
                TheGuideForm.SetButtonPosition();
                // Modal, so browsing waits until the help is closed.
                TheGuideForm.ShowDialog();
            }
        }

        /// <summary>
        /// Closing from here leaves DisplayIndex as it was. Only a cell click moves it onto a
        /// chosen entry before closing. FormClosed then frees the images.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region =====  ZOOM ROUTINES  ======================================
        /// <summary>
        /// Tests whether the form's right and bottom edges, multiplied by ScaleBy, would stay
        /// within the primary screen's working area. Example: at x 200 with width 800, the right
        /// edge is 1000, and 1000 times 1.05 is 1050, which fails on a working area 1024 wide.
        /// </summary>
        private bool ScaleFitsInScreen(float ScaleBy)
        {
            // Only the primary screen is checked, even if the form sits on another monitor.
            Screen MyScreen = Screen.PrimaryScreen;
            Rectangle SLoc;
            SLoc = MyScreen.WorkingArea;

            Size ThisSize = Size;
            Point On0 = Location;
            // Adds the position to the size, so a form near the right or bottom edge fails sooner
            // than a form of the same size near the top-left.
            float X0 = On0.X + ThisSize.Width;
            float Y0 = On0.Y + ThisSize.Height;
            float YT = Y0 * ScaleBy;
            float XT = X0 * ScaleBy;
            // Compared against the working area's height and width, which exclude the taskbar. The
            // working area's own offset is not added.
            if (YT > SLoc.Height)
            {
                return false;
            }
            if (XT > SLoc.Width)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Grows the form by 5 percent if it can fit. If the scaled form would not fit where it is,
        /// the form first moves to (1, 1) and is tested again. Example: at (200, 100) with width
        /// 800 the test fails on a 1024-wide area; at (1, 1) the right edge is 801, and 801 times
        /// 1.05 is about 841, which fits.
        /// </summary>
        private void ScaleScreenUp()
        {
            Point On0 = Location;
            Point MoveToHere = new Point(1,1);
            float ScaleBy = (float)1.05;

            // Moving to near the top-left corner gives the form the most room to grow. The move is
            // kept even when the second test fails.
            if (!ScaleFitsInScreen(ScaleBy))
            {
                Location = MoveToHere;
            }
            // Still too large at the corner, so the form stays its current size.
            if (!ScaleFitsInScreen(ScaleBy))
            {
                return;
            }
            // Control.Scale scales the form and its child controls by the same factor in both
            // directions.
            SizeF T = new SizeF(ScaleBy, ScaleBy);
            Scale(T);
        }

        /// <summary>
        /// Shrinks the form by 5 percent unless it is already narrower than OriginalFormWidth. With
        /// an original width of 800: from 800 it shrinks to 760, and the next call returns because
        /// 760 is below 800. One step below the original size is therefore allowed.
        /// </summary>
        private void ScaleScreenDown()
        {
            Size ThisSize = Size;
            if (Size.Width < OriginalFormWidth)
            {
                return;
            }
            // Scale factor 0.95 in both directions, so width and height shrink together.
            SizeF T = new SizeF((float)0.95, (float)0.95);
            Scale(T);
        }
        #endregion

        #region =====  MISCELLANEOUS  ===============================================

        /// <summary>
        /// Keyboard navigation. Page Up and Page Down move one entry back or forward. Ctrl with the
        /// plus or minus key zooms, and Ctrl+Home and Ctrl+End jump to the first or last page.
        /// KeyPreview delivers these keys here before the focused control sees them.
        /// </summary>
        private void CatalogBrowseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Checked before the Control test, so Ctrl or Shift with Page Up still moves back one
            // entry.
            if (e.KeyCode == Keys.PageUp)
            {
                PreviousButton_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.PageDown)
            {
                NextButton_Click(sender, e);
                return;
            }
            // All remaining shortcuts need Ctrl. Home and End without it do nothing here.
            if (e.Control)
            {
                // Oemplus is the main-keyboard key marked with plus and equals. The numeric
                // keypad's plus key has a different key code and is not handled.
                if (e.KeyCode == Keys.Oemplus)
                {
                    ScaleScreenUp();
                }
                if (e.KeyCode == Keys.OemMinus)
                {
                    ScaleScreenDown();
                }
                // Ctrl+Home and Ctrl+End reuse the button handlers, so they follow the same
                // clamping rules.
                if (e.KeyCode == Keys.Home)
                {
                    HomeButton_Click(sender, e);
                    return;
                }
                if (e.KeyCode == Keys.End)
                {
                    EndButton_Click(sender, e);
                    return;
                }

            }
        }

        /// <summary>
        /// The cost total is computed and shown by the owning catalog form. This form only forwards
        /// the request, as does the Tools menu item.
        /// </summary>
        private void CostSumButton_Click(object sender, EventArgs e)
        {
            MainCatForm.GetCostSum();
        }

        /// <summary>
        /// Forwards the value total in the same way.
        /// </summary>
        private void ValueSumButton_Click(object sender, EventArgs e)
        {
            MainCatForm.GetValueSum();
        }
        #endregion
        #region =====  CREATE COMPONENTS  ===========================================
        /// <summary>
        /// Places and sizes the controls SetupAllComponents created, using fixed pixel values.
        /// AutoScaleMode is None, so these are the sizes at zoom 1, and later zoom steps scale
        /// them.
        /// </summary>
        private void SetupAllComponentLocationsSizes()
        {
            // Vertical offset of the arrow buttons inside SpeedBarPanel. The letter buttons sit 2
            // pixels lower.
            const int BottomLineTop = 8;
            int X;

            // The bar spans y 462 to 508 with its height of 46, inside the form's client height of
            // 513.
            SpeedBarPanel.Location = new Point(7, 462);

            // Home spans 4 to 32 and Previous 32 to 60, each 28 wide. Next spans 702 to 730 and
            // End 730 to 758, inside the bar's width of 765.
            PreviousButton.Location = new Point(32, BottomLineTop);
            HomeButton.Location = new Point(4, BottomLineTop);
            EndButton.Location = new Point(730, BottomLineTop);
            NextButton.Location = new Point(702, BottomLineTop);

            // Letter button k, counting A as 0, sits at 72 plus 24k. A is at 72 and Z at 672; Z is
            // 21 wide and ends at 693, before Next at 702.
            const int LetterStart = 72;
            const int LetterSpace = 24;

            // Letters are 26 high and the arrows 28, so y 10 against 8 lines up their centres.
            Point P = LetterAButton.Location;
            P.Y = BottomLineTop + 2;
            P.X = LetterStart; LetterAButton.Location = P;
            P.X = LetterStart + LetterSpace; LetterBButton.Location = P;
            P.X = LetterStart + 2 * LetterSpace; LetterCButton.Location = P;
            P.X = LetterStart + 3 * LetterSpace; LetterDButton.Location = P;
            P.X = LetterStart + 4 * LetterSpace; LetterEButton.Location = P;
            P.X = LetterStart + 5 * LetterSpace; LetterFButton.Location = P;
            P.X = LetterStart + 6 * LetterSpace; LetterGButton.Location = P;
            P.X = LetterStart + 7 * LetterSpace; LetterHButton.Location = P;
            P.X = LetterStart + 8 * LetterSpace; LetterIButton.Location = P;
            P.X = LetterStart + 9 * LetterSpace; LetterJButton.Location = P;
            P.X = LetterStart + 10 * LetterSpace; LetterKButton.Location = P;
            P.X = LetterStart + 11 * LetterSpace; LetterLButton.Location = P;
            P.X = LetterStart + 12 * LetterSpace; LetterMButton.Location = P;
            P.X = LetterStart + 13 * LetterSpace; LetterNButton.Location = P;
            P.X = LetterStart + 14 * LetterSpace; LetterOButton.Location = P;
            P.X = LetterStart + 15 * LetterSpace; LetterPButton.Location = P;
            P.X = LetterStart + 16 * LetterSpace; LetterQButton.Location = P;
            P.X = LetterStart + 17 * LetterSpace; LetterRButton.Location = P;
            P.X = LetterStart + 18 * LetterSpace; LetterSButton.Location = P;
            P.X = LetterStart + 19 * LetterSpace; LetterTButton.Location = P;
            P.X = LetterStart + 20 * LetterSpace; LetterUButton.Location = P;
            P.X = LetterStart + 21 * LetterSpace; LetterVButton.Location = P;
            P.X = LetterStart + 22 * LetterSpace; LetterWButton.Location = P;
            P.X = LetterStart + 23 * LetterSpace; LetterXButton.Location = P;
            P.X = LetterStart + 24 * LetterSpace; LetterYButton.Location = P;
            P.X = LetterStart + 25 * LetterSpace; LetterZButton.Location = P;

            // Cell grid: column x is 7 plus 130 times the column number, giving 7, 137, 267, 397,
            // 527 and 657. Cells are 116 wide, leaving 14 pixels between columns; the last column
            // ends at 773.
            X = 7;
            const int HorzMover = 130;
            P.X = X; P.Y = 63; PicPanel1.Location = P;
            P.X = X + HorzMover * 1; PicPanel2.Location = P;
            P.X = X + HorzMover * 2; PicPanel3.Location = P;
            P.X = X + HorzMover * 3; PicPanel4.Location = P;
            P.X = X + HorzMover * 4; PicPanel5.Location = P;
            P.X = X + HorzMover * 5; PicPanel6.Location = P;
            // Second row at y 195, which is 63 plus 132. Cells are 127 high, leaving a 5-pixel gap
            // between rows.
            P.Y = 195; P.X = X; PicPanel7.Location = P;
            P.X = X + HorzMover * 1; PicPanel8.Location = P;
            P.X = X + HorzMover * 2; PicPanel9.Location = P;
            P.X = X + HorzMover * 3; PicPanel10.Location = P;
            P.X = X + HorzMover * 4; PicPanel11.Location = P;
            P.X = X + HorzMover * 5; PicPanel12.Location = P;
            // Third row at y 327 ends at 454, above the navigation bar at 462.
            P.Y = 327; P.X = X; PicPanel13.Location = P;
            P.X = X + HorzMover * 1; PicPanel14.Location = P;
            P.X = X + HorzMover * 2; PicPanel15.Location = P;
            P.X = X + HorzMover * 3; PicPanel16.Location = P;
            P.X = X + HorzMover * 4; PicPanel17.Location = P;
            P.X = X + HorzMover * 5; PicPanel18.Location = P;

            // Only the 20-pixel height matters for the name strips. They are docked to the top or
            // bottom of their cell, so docking sets their width to the cell's inner width.
            Size Sz = new Size(114, 20);
            TopPanel1.Size = Sz; BottomPanel1.Size = Sz;
            TopPanel2.Size = Sz; BottomPanel2.Size = Sz;
            TopPanel3.Size = Sz; BottomPanel3.Size = Sz;
            TopPanel4.Size = Sz; BottomPanel4.Size = Sz;
            TopPanel5.Size = Sz; BottomPanel5.Size = Sz;
            TopPanel6.Size = Sz; BottomPanel6.Size = Sz;
            TopPanel7.Size = Sz; BottomPanel7.Size = Sz;
            TopPanel8.Size = Sz; BottomPanel8.Size = Sz;
            TopPanel9.Size = Sz; BottomPanel9.Size = Sz;
            TopPanel10.Size = Sz; BottomPanel10.Size = Sz;
            TopPanel11.Size = Sz; BottomPanel11.Size = Sz;
            TopPanel12.Size = Sz; BottomPanel12.Size = Sz;
            TopPanel13.Size = Sz; BottomPanel13.Size = Sz;
            TopPanel14.Size = Sz; BottomPanel14.Size = Sz;
            TopPanel15.Size = Sz; BottomPanel15.Size = Sz;
            TopPanel16.Size = Sz; BottomPanel16.Size = Sz;
            TopPanel17.Size = Sz; BottomPanel17.Size = Sz;
            TopPanel18.Size = Sz; BottomPanel18.Size = Sz;
            // The bar is 765 wide, starting at x 7 like the first column.
            SpeedBarPanel.Size = new Size(765, 46);
            // The four arrow buttons are 28 pixels square and show the images loaded by
            // ReadImagesFromResources.
            Sz = new Size(28, 28);
            EndButton.Size = Sz;
            NextButton.Size = Sz;
            PreviousButton.Size = Sz;
            HomeButton.Size = Sz;
            // Cell size 116 by 127. With a single border, the inner area is 114 wide, matching the
            // strips, and the picture fills about 85 pixels between the two strips.
            Sz.Height = 127; Sz.Width = 116;
            PicPanel1.Size = Sz;
            PicPanel2.Size = Sz;
            PicPanel3.Size = Sz;
            PicPanel4.Size = Sz;
            PicPanel5.Size = Sz;
            PicPanel6.Size = Sz;
            PicPanel7.Size = Sz;
            PicPanel8.Size = Sz;
            PicPanel9.Size = Sz;
            PicPanel10.Size = Sz;
            PicPanel11.Size = Sz;
            PicPanel12.Size = Sz;
            PicPanel13.Size = Sz;
            PicPanel14.Size = Sz;
            PicPanel15.Size = Sz;
            PicPanel16.Size = Sz;
            PicPanel17.Size = Sz;
            PicPanel18.Size = Sz;
        }

        /// <summary>
        /// Styles all 26 letter buttons alike: flat with a 1-pixel border, light green, aqua while
        /// the mouse is over them, centred bold letters. Called from SetupAllComponents after the
        /// click handlers are attached.
        /// </summary>
        private void SetupLetterButtons()
        {
            // FlatAppearance settings such as border size and hover colour take effect only when
            // FlatStyle is Flat, so this is set first.
            LetterAButton.FlatStyle = FlatStyle.Flat;
            LetterBButton.FlatStyle = FlatStyle.Flat;
            LetterCButton.FlatStyle = FlatStyle.Flat;
            LetterDButton.FlatStyle = FlatStyle.Flat;
            LetterEButton.FlatStyle = FlatStyle.Flat;
            LetterFButton.FlatStyle = FlatStyle.Flat;
            LetterGButton.FlatStyle = FlatStyle.Flat;
            LetterHButton.FlatStyle = FlatStyle.Flat;
            LetterIButton.FlatStyle = FlatStyle.Flat;
            LetterJButton.FlatStyle = FlatStyle.Flat;
            LetterKButton.FlatStyle = FlatStyle.Flat;
            LetterLButton.FlatStyle = FlatStyle.Flat;
            LetterMButton.FlatStyle = FlatStyle.Flat;
            LetterNButton.FlatStyle = FlatStyle.Flat;
            LetterOButton.FlatStyle = FlatStyle.Flat;
            LetterPButton.FlatStyle = FlatStyle.Flat;
            LetterQButton.FlatStyle = FlatStyle.Flat;
            LetterRButton.FlatStyle = FlatStyle.Flat;
            LetterSButton.FlatStyle = FlatStyle.Flat;
            LetterTButton.FlatStyle = FlatStyle.Flat;
            LetterUButton.FlatStyle = FlatStyle.Flat;
            LetterVButton.FlatStyle = FlatStyle.Flat;
            LetterWButton.FlatStyle = FlatStyle.Flat;
            LetterXButton.FlatStyle = FlatStyle.Flat;
            LetterYButton.FlatStyle = FlatStyle.Flat;
            LetterZButton.FlatStyle = FlatStyle.Flat;

            LetterAButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterBButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterCButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterDButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterEButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterFButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterGButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterHButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterIButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterJButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterKButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterLButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterMButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterNButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterOButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterPButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterQButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterRButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterSButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterTButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterUButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterVButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterWButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterXButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterYButton.TextAlign = ContentAlignment.MiddleCenter;
            LetterZButton.TextAlign = ContentAlignment.MiddleCenter;

            // 21 by 26 pixels in a 24-pixel pitch leaves 3 pixels between neighbouring letters.
            Size Sz = new Size(21, 26);
            LetterAButton.Size = Sz;
            LetterBButton.Size = Sz;
            LetterCButton.Size = Sz;
            LetterDButton.Size = Sz;
            LetterEButton.Size = Sz;
            LetterFButton.Size = Sz;
            LetterGButton.Size = Sz;
            LetterHButton.Size = Sz;
            LetterIButton.Size = Sz;
            LetterJButton.Size = Sz;
            LetterKButton.Size = Sz;
            LetterLButton.Size = Sz;
            LetterMButton.Size = Sz;
            LetterNButton.Size = Sz;
            LetterOButton.Size = Sz;
            LetterPButton.Size = Sz;
            LetterQButton.Size = Sz;
            LetterRButton.Size = Sz;
            LetterSButton.Size = Sz;
            LetterTButton.Size = Sz;
            LetterUButton.Size = Sz;
            LetterVButton.Size = Sz;
            LetterWButton.Size = Sz;
            LetterXButton.Size = Sz;
            LetterYButton.Size = Sz;
            LetterZButton.Size = Sz;
            // One Font object is shared by all letter buttons. GraphicsUnit.Pixel fixes the height
            // at 14 pixels, matching the pixel-based layout, which does not scale with system DPI.
            Font LetterFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);

            LetterAButton.Font = LetterFont;
            LetterBButton.Font = LetterFont;
            LetterCButton.Font = LetterFont;
            LetterDButton.Font = LetterFont;
            LetterEButton.Font = LetterFont;
            LetterFButton.Font = LetterFont;
            LetterGButton.Font = LetterFont;
            LetterHButton.Font = LetterFont;
            LetterIButton.Font = LetterFont;
            LetterJButton.Font = LetterFont;
            LetterKButton.Font = LetterFont;
            LetterLButton.Font = LetterFont;
            LetterMButton.Font = LetterFont;
            LetterNButton.Font = LetterFont;
            LetterOButton.Font = LetterFont;
            LetterPButton.Font = LetterFont;
            LetterQButton.Font = LetterFont;
            LetterRButton.Font = LetterFont;
            LetterSButton.Font = LetterFont;
            LetterTButton.Font = LetterFont;
            LetterUButton.Font = LetterFont;
            LetterVButton.Font = LetterFont;
            LetterWButton.Font = LetterFont;
            LetterXButton.Font = LetterFont;
            LetterYButton.Font = LetterFont;
            LetterZButton.Font = LetterFont;

            // A 1-pixel border outlines each flat letter button against the yellow bar.
            int DSize = 1;
            LetterAButton.FlatAppearance.BorderSize = DSize;
            LetterBButton.FlatAppearance.BorderSize = DSize;
            LetterCButton.FlatAppearance.BorderSize = DSize;
            LetterDButton.FlatAppearance.BorderSize = DSize;
            LetterEButton.FlatAppearance.BorderSize = DSize;
            LetterFButton.FlatAppearance.BorderSize = DSize;
            LetterGButton.FlatAppearance.BorderSize = DSize;
            LetterHButton.FlatAppearance.BorderSize = DSize;
            LetterIButton.FlatAppearance.BorderSize = DSize;
            LetterJButton.FlatAppearance.BorderSize = DSize;
            LetterKButton.FlatAppearance.BorderSize = DSize;
            LetterLButton.FlatAppearance.BorderSize = DSize;
            LetterMButton.FlatAppearance.BorderSize = DSize;
            LetterNButton.FlatAppearance.BorderSize = DSize;
            LetterOButton.FlatAppearance.BorderSize = DSize;
            LetterPButton.FlatAppearance.BorderSize = DSize;
            LetterQButton.FlatAppearance.BorderSize = DSize;
            LetterRButton.FlatAppearance.BorderSize = DSize;
            LetterSButton.FlatAppearance.BorderSize = DSize;
            LetterTButton.FlatAppearance.BorderSize = DSize;
            LetterUButton.FlatAppearance.BorderSize = DSize;
            LetterVButton.FlatAppearance.BorderSize = DSize;
            LetterWButton.FlatAppearance.BorderSize = DSize;
            LetterXButton.FlatAppearance.BorderSize = DSize;
            LetterYButton.FlatAppearance.BorderSize = DSize;
            LetterZButton.FlatAppearance.BorderSize = DSize;
            // The hover colour shows which letter will be chosen; the normal colour is set below.
            LetterAButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterBButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterCButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterDButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterEButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterFButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterGButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterHButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterIButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterJButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterKButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterLButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterMButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterNButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterOButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterPButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterQButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterRButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterSButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterTButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterUButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterVButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterWButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterXButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterYButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterZButton.FlatAppearance.MouseOverBackColor = Color.Aqua;
            LetterAButton.BackColor = Color.LightGreen;
            LetterBButton.BackColor = Color.LightGreen;
            LetterCButton.BackColor = Color.LightGreen;
            LetterDButton.BackColor = Color.LightGreen;
            LetterEButton.BackColor = Color.LightGreen;
            LetterFButton.BackColor = Color.LightGreen;
            LetterGButton.BackColor = Color.LightGreen;
            LetterHButton.BackColor = Color.LightGreen;
            LetterIButton.BackColor = Color.LightGreen;
            LetterJButton.BackColor = Color.LightGreen;
            LetterKButton.BackColor = Color.LightGreen;
            LetterLButton.BackColor = Color.LightGreen;
            LetterMButton.BackColor = Color.LightGreen;
            LetterNButton.BackColor = Color.LightGreen;
            LetterOButton.BackColor = Color.LightGreen;
            LetterPButton.BackColor = Color.LightGreen;
            LetterQButton.BackColor = Color.LightGreen;
            LetterRButton.BackColor = Color.LightGreen;
            LetterSButton.BackColor = Color.LightGreen;
            LetterTButton.BackColor = Color.LightGreen;
            LetterUButton.BackColor = Color.LightGreen;
            LetterVButton.BackColor = Color.LightGreen;
            LetterWButton.BackColor = Color.LightGreen;
            LetterXButton.BackColor = Color.LightGreen;
            LetterYButton.BackColor = Color.LightGreen;
            LetterZButton.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Gives every name and no-image label the same 12-pixel bold font, held in one shared Font
        /// object.
        /// </summary>
        private void SetupAllComponentFonts()
        {
            Font LabelFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Pixel);

            TopLabel1.Font = LabelFont;
            TopLabel2.Font = LabelFont;
            TopLabel3.Font = LabelFont;
            TopLabel4.Font = LabelFont;
            TopLabel5.Font = LabelFont;
            TopLabel6.Font = LabelFont;
            TopLabel7.Font = LabelFont;
            TopLabel8.Font = LabelFont;
            TopLabel9.Font = LabelFont;
            TopLabel10.Font = LabelFont;
            TopLabel11.Font = LabelFont;
            TopLabel12.Font = LabelFont;
            TopLabel13.Font = LabelFont;
            TopLabel14.Font = LabelFont;
            TopLabel15.Font = LabelFont;
            TopLabel16.Font = LabelFont;
            TopLabel17.Font = LabelFont;
            TopLabel18.Font = LabelFont;
            BottomLabel1.Font = LabelFont;
            BottomLabel2.Font = LabelFont;
            BottomLabel3.Font = LabelFont;
            BottomLabel4.Font = LabelFont;
            BottomLabel5.Font = LabelFont;
            BottomLabel6.Font = LabelFont;
            BottomLabel7.Font = LabelFont;
            BottomLabel8.Font = LabelFont;
            BottomLabel9.Font = LabelFont;
            BottomLabel10.Font = LabelFont;
            BottomLabel11.Font = LabelFont;
            BottomLabel12.Font = LabelFont;
            BottomLabel13.Font = LabelFont;
            BottomLabel14.Font = LabelFont;
            BottomLabel15.Font = LabelFont;
            BottomLabel16.Font = LabelFont;
            BottomLabel17.Font = LabelFont;
            BottomLabel18.Font = LabelFont;
            NoImageLabel1.Font = LabelFont;
            NoImageLabel2.Font = LabelFont;
            NoImageLabel3.Font = LabelFont;
            NoImageLabel4.Font = LabelFont;
            NoImageLabel5.Font = LabelFont;
            NoImageLabel6.Font = LabelFont;
            NoImageLabel7.Font = LabelFont;
            NoImageLabel8.Font = LabelFont;
            NoImageLabel9.Font = LabelFont;
            NoImageLabel10.Font = LabelFont;
            NoImageLabel11.Font = LabelFont;
            NoImageLabel12.Font = LabelFont;
            NoImageLabel13.Font = LabelFont;
            NoImageLabel14.Font = LabelFont;
            NoImageLabel15.Font = LabelFont;
            NoImageLabel16.Font = LabelFont;
            NoImageLabel17.Font = LabelFont;
            NoImageLabel18.Font = LabelFont;
        }

        /// <summary>
        /// Letter captions and the no-image message are set in code, because these controls do not
        /// exist in InitializeComponent.
        /// </summary>
        private void SetupAllComponentText()
        {
            LetterAButton.Text = "A";
            LetterBButton.Text = "B";
            LetterCButton.Text = "C";
            LetterDButton.Text = "D";
            LetterEButton.Text = "E";
            LetterFButton.Text = "F";
            LetterGButton.Text = "G";
            LetterHButton.Text = "H";
            LetterIButton.Text = "I";
            LetterJButton.Text = "J";
            LetterKButton.Text = "K";
            LetterLButton.Text = "L";
            LetterMButton.Text = "M";
            LetterNButton.Text = "N";
            LetterOButton.Text = "O";
            LetterPButton.Text = "P";
            LetterQButton.Text = "Q";
            LetterRButton.Text = "R";
            LetterSButton.Text = "S";
            LetterTButton.Text = "T";
            LetterUButton.Text = "U";
            LetterVButton.Text = "V";
            LetterWButton.Text = "W";
            LetterXButton.Text = "X";
            LetterYButton.Text = "Y";
            LetterZButton.Text = "Z";
            NoImageLabel1.Text = "No Image Available";
            NoImageLabel2.Text = "No Image Available";
            NoImageLabel3.Text = "No Image Available";
            NoImageLabel4.Text = "No Image Available";
            NoImageLabel5.Text = "No Image Available";
            NoImageLabel6.Text = "No Image Available";
            NoImageLabel7.Text = "No Image Available";
            NoImageLabel8.Text = "No Image Available";
            NoImageLabel9.Text = "No Image Available";
            NoImageLabel10.Text = "No Image Available";
            NoImageLabel11.Text = "No Image Available";
            NoImageLabel12.Text = "No Image Available";
            NoImageLabel13.Text = "No Image Available";
            NoImageLabel14.Text = "No Image Available";
            NoImageLabel15.Text = "No Image Available";
            NoImageLabel16.Text = "No Image Available";
            NoImageLabel17.Text = "No Image Available";
            NoImageLabel18.Text = "No Image Available";
            // Repeats the window title set by InitializeComponent and by SetupAllComponents.
            this.Text = "Browse Catalog";
        }

        /// <summary>
        /// Tab order of the navigation bar: Home, Previous, A to Z, then Next and End. The bar
        /// itself carries TabIndex 19 among the form's own controls.
        /// </summary>
        private void SetupAllComponentTabIndexes()
        {
            SpeedBarPanel.TabIndex = 19; HomeButton.TabIndex = 0;
            PreviousButton.TabIndex = 1;
            LetterAButton.TabIndex = 2; LetterBButton.TabIndex = 3;
            LetterCButton.TabIndex = 4; LetterDButton.TabIndex = 5;
            LetterEButton.TabIndex = 6; LetterFButton.TabIndex = 7;
            LetterGButton.TabIndex = 8; LetterHButton.TabIndex = 9;
            LetterIButton.TabIndex = 10; LetterJButton.TabIndex = 11;
            LetterKButton.TabIndex = 12; LetterLButton.TabIndex = 13;
            LetterMButton.TabIndex = 14; LetterNButton.TabIndex = 15;
            LetterOButton.TabIndex = 16; LetterPButton.TabIndex = 17;
            LetterQButton.TabIndex = 18; LetterRButton.TabIndex = 19;
            LetterSButton.TabIndex = 21; LetterTButton.TabIndex = 22;
            LetterUButton.TabIndex = 23; LetterVButton.TabIndex = 24;
            LetterWButton.TabIndex = 25; LetterXButton.TabIndex = 26;
            LetterYButton.TabIndex = 27; LetterZButton.TabIndex = 28;
            NextButton.TabIndex = 29; EndButton.TabIndex = 30;
        }

        /// <summary>
        /// Builds the grid and navigation bar in code in four phases: create all controls, suspend
        /// layout, configure, parent and wire them, then resume layout. Each cell is a panel
        /// holding a picture box, a no-image label and two docked strips with labels. Every part of
        /// a cell routes clicks to that cell's handler. At the end the form's control list is
        /// rebuilt and the helper setup methods run.
        /// </summary>
        private void SetupAllComponents()
        {
            // Cell 1 controls. Each cell needs seven objects: the cell panel, the no-image label,
            // the picture box, and the top and bottom strips with their labels.
            this.PicPanel1 = new System.Windows.Forms.Panel();
            this.NoImageLabel1 = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.TopPanel1 = new System.Windows.Forms.Panel();
            this.TopLabel1 = new System.Windows.Forms.Label();
            this.BottomPanel1 = new System.Windows.Forms.Panel();
            this.BottomLabel1 = new System.Windows.Forms.Label();

            this.PicPanel2 = new System.Windows.Forms.Panel();
            this.NoImageLabel2 = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.TopPanel2 = new System.Windows.Forms.Panel();
            this.TopLabel2 = new System.Windows.Forms.Label();
            this.BottomPanel2 = new System.Windows.Forms.Panel();
            this.BottomLabel2 = new System.Windows.Forms.Label();
            this.PicPanel3 = new System.Windows.Forms.Panel();
            this.NoImageLabel3 = new System.Windows.Forms.Label();
            this.PictureBox3 = new System.Windows.Forms.PictureBox();
            this.TopPanel3 = new System.Windows.Forms.Panel();
            this.TopLabel3 = new System.Windows.Forms.Label();
            this.BottomPanel3 = new System.Windows.Forms.Panel();
            this.BottomLabel3 = new System.Windows.Forms.Label();
            this.PicPanel4 = new System.Windows.Forms.Panel();
            this.NoImageLabel4 = new System.Windows.Forms.Label();
            this.PictureBox4 = new System.Windows.Forms.PictureBox();
            this.TopPanel4 = new System.Windows.Forms.Panel();
            this.TopLabel4 = new System.Windows.Forms.Label();
            this.BottomPanel4 = new System.Windows.Forms.Panel();
            this.BottomLabel4 = new System.Windows.Forms.Label();
            this.PicPanel5 = new System.Windows.Forms.Panel();
            this.NoImageLabel5 = new System.Windows.Forms.Label();
            this.PictureBox5 = new System.Windows.Forms.PictureBox();
            this.TopPanel5 = new System.Windows.Forms.Panel();
            this.TopLabel5 = new System.Windows.Forms.Label();
            this.BottomPanel5 = new System.Windows.Forms.Panel();
            this.BottomLabel5 = new System.Windows.Forms.Label();
            this.PicPanel6 = new System.Windows.Forms.Panel();
            this.NoImageLabel6 = new System.Windows.Forms.Label();
            this.PictureBox6 = new System.Windows.Forms.PictureBox();
            this.TopPanel6 = new System.Windows.Forms.Panel();
            this.TopLabel6 = new System.Windows.Forms.Label();
            this.BottomPanel6 = new System.Windows.Forms.Panel();
            this.BottomLabel6 = new System.Windows.Forms.Label();

            this.PicPanel7 = new System.Windows.Forms.Panel();
            this.NoImageLabel7 = new System.Windows.Forms.Label();
            this.PictureBox7 = new System.Windows.Forms.PictureBox();
            this.TopPanel7 = new System.Windows.Forms.Panel();
            this.TopLabel7 = new System.Windows.Forms.Label();
            this.BottomPanel7 = new System.Windows.Forms.Panel();
            this.BottomLabel7 = new System.Windows.Forms.Label();
            this.PicPanel8 = new System.Windows.Forms.Panel();
            this.NoImageLabel8 = new System.Windows.Forms.Label();
            this.PictureBox8 = new System.Windows.Forms.PictureBox();
            this.TopPanel8 = new System.Windows.Forms.Panel();
            this.TopLabel8 = new System.Windows.Forms.Label();
            this.BottomPanel8 = new System.Windows.Forms.Panel();
            this.BottomLabel8 = new System.Windows.Forms.Label();
            this.PicPanel9 = new System.Windows.Forms.Panel();
            this.NoImageLabel9 = new System.Windows.Forms.Label();
            this.PictureBox9 = new System.Windows.Forms.PictureBox();
            this.TopPanel9 = new System.Windows.Forms.Panel();
            this.TopLabel9 = new System.Windows.Forms.Label();
            this.BottomPanel9 = new System.Windows.Forms.Panel();
            this.BottomLabel9 = new System.Windows.Forms.Label();
            this.PicPanel10 = new System.Windows.Forms.Panel();
            this.NoImageLabel10 = new System.Windows.Forms.Label();
            this.PictureBox10 = new System.Windows.Forms.PictureBox();
            this.TopPanel10 = new System.Windows.Forms.Panel();
            this.TopLabel10 = new System.Windows.Forms.Label();
            this.BottomPanel10 = new System.Windows.Forms.Panel();
            this.BottomLabel10 = new System.Windows.Forms.Label();
            this.PicPanel11 = new System.Windows.Forms.Panel();
            this.NoImageLabel11 = new System.Windows.Forms.Label();
            this.PictureBox11 = new System.Windows.Forms.PictureBox();
            this.TopPanel11 = new System.Windows.Forms.Panel();
            this.TopLabel11 = new System.Windows.Forms.Label();
            this.BottomPanel11 = new System.Windows.Forms.Panel();
            this.BottomLabel11 = new System.Windows.Forms.Label();
            this.PicPanel12 = new System.Windows.Forms.Panel();
            this.NoImageLabel12 = new System.Windows.Forms.Label();
            this.PictureBox12 = new System.Windows.Forms.PictureBox();
            this.TopPanel12 = new System.Windows.Forms.Panel();
            this.TopLabel12 = new System.Windows.Forms.Label();
            this.BottomPanel12 = new System.Windows.Forms.Panel();
            this.BottomLabel12 = new System.Windows.Forms.Label();
            this.PicPanel13 = new System.Windows.Forms.Panel();
            this.NoImageLabel13 = new System.Windows.Forms.Label();
            this.PictureBox13 = new System.Windows.Forms.PictureBox();
            this.TopPanel13 = new System.Windows.Forms.Panel();
            this.TopLabel13 = new System.Windows.Forms.Label();
            this.BottomPanel13 = new System.Windows.Forms.Panel();
            this.BottomLabel13 = new System.Windows.Forms.Label();
            this.PicPanel14 = new System.Windows.Forms.Panel();
            this.NoImageLabel14 = new System.Windows.Forms.Label();
            this.PictureBox14 = new System.Windows.Forms.PictureBox();
            this.TopPanel14 = new System.Windows.Forms.Panel();
            this.TopLabel14 = new System.Windows.Forms.Label();
            this.BottomPanel14 = new System.Windows.Forms.Panel();
            this.BottomLabel14 = new System.Windows.Forms.Label();
            this.PicPanel15 = new System.Windows.Forms.Panel();
            this.NoImageLabel15 = new System.Windows.Forms.Label();
            this.PictureBox15 = new System.Windows.Forms.PictureBox();
            this.TopPanel15 = new System.Windows.Forms.Panel();
            this.TopLabel15 = new System.Windows.Forms.Label();
            this.BottomPanel15 = new System.Windows.Forms.Panel();
            this.BottomLabel15 = new System.Windows.Forms.Label();
            this.PicPanel16 = new System.Windows.Forms.Panel();
            this.NoImageLabel16 = new System.Windows.Forms.Label();
            this.PictureBox16 = new System.Windows.Forms.PictureBox();
            this.TopPanel16 = new System.Windows.Forms.Panel();
            this.TopLabel16 = new System.Windows.Forms.Label();
            this.BottomPanel16 = new System.Windows.Forms.Panel();
            this.BottomLabel16 = new System.Windows.Forms.Label();
            this.PicPanel17 = new System.Windows.Forms.Panel();
            this.NoImageLabel17 = new System.Windows.Forms.Label();
            this.PictureBox17 = new System.Windows.Forms.PictureBox();
            this.TopPanel17 = new System.Windows.Forms.Panel();
            this.TopLabel17 = new System.Windows.Forms.Label();
            this.BottomPanel17 = new System.Windows.Forms.Panel();
            this.BottomLabel17 = new System.Windows.Forms.Label();
            this.PicPanel18 = new System.Windows.Forms.Panel();
            this.NoImageLabel18 = new System.Windows.Forms.Label();
            this.PictureBox18 = new System.Windows.Forms.PictureBox();
            this.TopPanel18 = new System.Windows.Forms.Panel();
            this.TopLabel18 = new System.Windows.Forms.Label();
            this.BottomPanel18 = new System.Windows.Forms.Panel();
            this.BottomLabel18 = new System.Windows.Forms.Label();
            // The navigation bar and its 30 buttons: Home, Previous, Next, End and the 26 letters.
            this.SpeedBarPanel = new System.Windows.Forms.Panel();
            this.LetterZButton = new System.Windows.Forms.Button();
            this.EndButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.LetterYButton = new System.Windows.Forms.Button();
            this.LetterXButton = new System.Windows.Forms.Button();
            this.LetterWButton = new System.Windows.Forms.Button();
            this.LetterVButton = new System.Windows.Forms.Button();
            this.LetterUButton = new System.Windows.Forms.Button();
            this.LetterTButton = new System.Windows.Forms.Button();
            this.LetterSButton = new System.Windows.Forms.Button();
            this.LetterRButton = new System.Windows.Forms.Button();
            this.LetterQButton = new System.Windows.Forms.Button();
            this.LetterPButton = new System.Windows.Forms.Button();
            this.LetterOButton = new System.Windows.Forms.Button();
            this.LetterNButton = new System.Windows.Forms.Button();
            this.LetterMButton = new System.Windows.Forms.Button();
            this.LetterLButton = new System.Windows.Forms.Button();
            this.LetterKButton = new System.Windows.Forms.Button();
            this.LetterJButton = new System.Windows.Forms.Button();
            this.LetterIButton = new System.Windows.Forms.Button();
            this.LetterHButton = new System.Windows.Forms.Button();
            this.LetterGButton = new System.Windows.Forms.Button();
            this.LetterFButton = new System.Windows.Forms.Button();
            this.LetterEButton = new System.Windows.Forms.Button();
            this.LetterDButton = new System.Windows.Forms.Button();
            this.LetterCButton = new System.Windows.Forms.Button();
            this.LetterBButton = new System.Windows.Forms.Button();
            this.LetterAButton = new System.Windows.Forms.Button();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.HomeButton = new System.Windows.Forms.Button();

            // Layout is suspended on every container while controls are added and docked, so each
            // Add does not trigger a layout pass. Every suspend is matched by a ResumeLayout at
            // the end of this method.
            this.TopPanel.SuspendLayout();
            this.PicPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.TopPanel1.SuspendLayout();
            this.BottomPanel1.SuspendLayout();

            this.PicPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            this.TopPanel2.SuspendLayout();
            this.BottomPanel2.SuspendLayout();
            this.PicPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).BeginInit();
            this.TopPanel3.SuspendLayout();
            this.BottomPanel3.SuspendLayout();
            this.PicPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).BeginInit();
            this.TopPanel4.SuspendLayout();
            this.BottomPanel4.SuspendLayout();
            this.PicPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox5)).BeginInit();
            this.TopPanel5.SuspendLayout();
            this.BottomPanel5.SuspendLayout();
            this.PicPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox6)).BeginInit();
            this.TopPanel6.SuspendLayout();
            this.BottomPanel6.SuspendLayout();

            this.PicPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox7)).BeginInit();
            this.TopPanel7.SuspendLayout();
            this.BottomPanel7.SuspendLayout();
            this.PicPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox8)).BeginInit();
            this.TopPanel8.SuspendLayout();
            this.BottomPanel8.SuspendLayout();
            this.PicPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox9)).BeginInit();
            this.TopPanel9.SuspendLayout();
            this.BottomPanel9.SuspendLayout();
            this.PicPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox10)).BeginInit();
            this.TopPanel10.SuspendLayout();
            this.BottomPanel10.SuspendLayout();
            this.PicPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox11)).BeginInit();
            this.TopPanel11.SuspendLayout();
            this.BottomPanel11.SuspendLayout();
            this.PicPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox12)).BeginInit();
            this.TopPanel12.SuspendLayout();
            this.BottomPanel12.SuspendLayout();
            this.PicPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox13)).BeginInit();
            this.TopPanel13.SuspendLayout();
            this.BottomPanel13.SuspendLayout();
            this.PicPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox14)).BeginInit();
            this.TopPanel14.SuspendLayout();
            this.BottomPanel14.SuspendLayout();
            this.PicPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox15)).BeginInit();
            this.TopPanel15.SuspendLayout();
            this.BottomPanel15.SuspendLayout();
            this.PicPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox16)).BeginInit();
            this.TopPanel16.SuspendLayout();
            this.BottomPanel16.SuspendLayout();
            this.PicPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox17)).BeginInit();
            this.TopPanel17.SuspendLayout();
            this.BottomPanel17.SuspendLayout();
            this.PicPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox18)).BeginInit();
            this.TopPanel18.SuspendLayout();
            this.BottomPanel18.SuspendLayout();

            this.SpeedBarPanel.SuspendLayout();
            // The form's own layout is suspended too, and resumed last with one PerformLayout.
            this.SuspendLayout();
            
            // Cell 1. The panel, its picture, its no-image label and both name labels all call
            // PictureBox1Click, so a click anywhere in the cell selects the entry it shows.
            this.PicPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel1.Click += new System.EventHandler(this.PictureBox1Click);
            // The fill controls are added before the strips. Docking is applied from the last
            // added control backwards, so the bottom and top strips claim their 20 pixels first
            // and the picture or no-image label fills the space between them.
            this.PicPanel1.Controls.Add(this.NoImageLabel1);
            this.PicPanel1.Controls.Add(this.PictureBox1);
            this.PicPanel1.Controls.Add(this.TopPanel1);
            this.PicPanel1.Controls.Add(this.BottomPanel1);
            // The no-image label and the picture box cover the same area. DisplayAllImages never
            // shows both at once.
            this.NoImageLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel1.Click += new System.EventHandler(this.PictureBox1Click);
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Picture boxes are left out of the tab order, so Tab moves only between the
            // navigation buttons.
            this.PictureBox1.TabStop = false;
            this.PictureBox1.Click += new System.EventHandler(this.PictureBox1Click);
            this.TopPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel1.Controls.Add(this.TopLabel1);
            this.TopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel1.Click += new System.EventHandler(this.PictureBox1Click);
            this.BottomPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel1.Controls.Add(this.BottomLabel1);
            this.BottomPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel1.Click += new System.EventHandler(this.PictureBox1Click);

            // Cell 2 repeats the cell 1 structure, wired to PictureBox2Click, which selects offset
            // 1 from DisplayIndex.
            this.PicPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel2.Click += new System.EventHandler(this.PictureBox2Click);
            this.PicPanel2.Controls.Add(this.NoImageLabel2);
            this.PicPanel2.Controls.Add(this.PictureBox2);
            this.PicPanel2.Controls.Add(this.TopPanel2);
            this.PicPanel2.Controls.Add(this.BottomPanel2);
            this.NoImageLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel2.Click += new System.EventHandler(this.PictureBox2Click);
            this.PictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox2.TabStop = false;
            this.PictureBox2.Click += new System.EventHandler(this.PictureBox2Click);
            this.TopPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel2.Controls.Add(this.TopLabel2);
            this.TopPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel2.Click += new System.EventHandler(this.PictureBox2Click);
            this.BottomPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel2.Controls.Add(this.BottomLabel2);
            this.BottomPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel2.Click += new System.EventHandler(this.PictureBox2Click);

            this.PicPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel3.Click += new System.EventHandler(this.PictureBox3Click);
            this.PicPanel3.Controls.Add(this.NoImageLabel3);
            this.PicPanel3.Controls.Add(this.PictureBox3);
            this.PicPanel3.Controls.Add(this.TopPanel3);
            this.PicPanel3.Controls.Add(this.BottomPanel3);
            this.NoImageLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel3.Click += new System.EventHandler(this.PictureBox3Click);
            this.PictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox3.TabStop = false;
            this.PictureBox3.Click += new System.EventHandler(this.PictureBox3Click);
            this.TopPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel3.Controls.Add(this.TopLabel3);
            this.TopPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel3.Click += new System.EventHandler(this.PictureBox3Click);
            this.BottomPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel3.Controls.Add(this.BottomLabel3);
            this.BottomPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel3.Click += new System.EventHandler(this.PictureBox3Click);

            this.PicPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel4.Click += new System.EventHandler(this.PictureBox4Click);
            this.PicPanel4.Controls.Add(this.NoImageLabel4);
            this.PicPanel4.Controls.Add(this.PictureBox4);
            this.PicPanel4.Controls.Add(this.TopPanel4);
            this.PicPanel4.Controls.Add(this.BottomPanel4);
            this.NoImageLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel4.Click += new System.EventHandler(this.PictureBox4Click);
            this.PictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox4.TabStop = false;
            this.PictureBox4.Click += new System.EventHandler(this.PictureBox4Click);
            this.TopPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel4.Controls.Add(this.TopLabel4);
            this.TopPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel4.Click += new System.EventHandler(this.PictureBox4Click);
            this.BottomPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel4.Controls.Add(this.BottomLabel4);
            this.BottomPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel4.Click += new System.EventHandler(this.PictureBox4Click);

            this.PicPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel5.Click += new System.EventHandler(this.PictureBox5Click);
            this.PicPanel5.Controls.Add(this.NoImageLabel5);
            this.PicPanel5.Controls.Add(this.PictureBox5);
            this.PicPanel5.Controls.Add(this.TopPanel5);
            this.PicPanel5.Controls.Add(this.BottomPanel5);
            this.NoImageLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel5.Click += new System.EventHandler(this.PictureBox5Click);
            this.PictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox5.TabStop = false;
            this.PictureBox5.Click += new System.EventHandler(this.PictureBox5Click);
            this.TopPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel5.Controls.Add(this.TopLabel5);
            this.TopPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel5.Click += new System.EventHandler(this.PictureBox5Click);
            this.BottomPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel5.Controls.Add(this.BottomLabel5);
            this.BottomPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel5.Click += new System.EventHandler(this.PictureBox5Click);

            this.PicPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel6.Click += new System.EventHandler(this.PictureBox6Click);
            this.PicPanel6.Controls.Add(this.NoImageLabel6);
            this.PicPanel6.Controls.Add(this.PictureBox6);
            this.PicPanel6.Controls.Add(this.TopPanel6);
            this.PicPanel6.Controls.Add(this.BottomPanel6);
            this.NoImageLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel6.Click += new System.EventHandler(this.PictureBox6Click);
            this.PictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox6.TabStop = false;
            this.PictureBox6.Click += new System.EventHandler(this.PictureBox6Click);
            this.TopPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel6.Controls.Add(this.TopLabel6);
            this.TopPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel6.Click += new System.EventHandler(this.PictureBox6Click);
            this.BottomPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel6.Controls.Add(this.BottomLabel6);
            this.BottomPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel6.Click += new System.EventHandler(this.PictureBox6Click);


            // Cell 7, the first of the middle row, wired to PictureBox7Click with offset 6.
            this.PicPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel7.Click += new System.EventHandler(this.PictureBox7Click);
            this.PicPanel7.Controls.Add(this.NoImageLabel7);
            this.PicPanel7.Controls.Add(this.PictureBox7);
            this.PicPanel7.Controls.Add(this.TopPanel7);
            this.PicPanel7.Controls.Add(this.BottomPanel7);
            this.NoImageLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel7.Click += new System.EventHandler(this.PictureBox7Click);
            this.PictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox7.TabStop = false;
            this.PictureBox7.Click += new System.EventHandler(this.PictureBox7Click);
            this.TopPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel7.Controls.Add(this.TopLabel7);
            this.TopPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel7.Click += new System.EventHandler(this.PictureBox7Click);
            this.BottomPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel7.Controls.Add(this.BottomLabel7);
            this.BottomPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel7.Click += new System.EventHandler(this.PictureBox7Click);

            this.PicPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel8.Click += new System.EventHandler(this.PictureBox8Click);
            this.PicPanel8.Controls.Add(this.NoImageLabel8);
            this.PicPanel8.Controls.Add(this.PictureBox8);
            this.PicPanel8.Controls.Add(this.TopPanel8);
            this.PicPanel8.Controls.Add(this.BottomPanel8);
            this.NoImageLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel8.Click += new System.EventHandler(this.PictureBox8Click);
            this.PictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox8.TabStop = false;
            this.PictureBox8.Click += new System.EventHandler(this.PictureBox8Click);
            this.TopPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel8.Controls.Add(this.TopLabel8);
            this.TopPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel8.Click += new System.EventHandler(this.PictureBox8Click);
            this.BottomPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel8.Controls.Add(this.BottomLabel8);
            this.BottomPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel8.Click += new System.EventHandler(this.PictureBox8Click);

            this.PicPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel9.Click += new System.EventHandler(this.PictureBox9Click);
            this.PicPanel9.Controls.Add(this.NoImageLabel9);
            this.PicPanel9.Controls.Add(this.PictureBox9);
            this.PicPanel9.Controls.Add(this.TopPanel9);
            this.PicPanel9.Controls.Add(this.BottomPanel9);
            this.NoImageLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel9.Click += new System.EventHandler(this.PictureBox9Click);
            this.PictureBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox9.TabStop = false;
            this.PictureBox9.Click += new System.EventHandler(this.PictureBox9Click);
            this.TopPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel9.Controls.Add(this.TopLabel9);
            this.TopPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel9.Click += new System.EventHandler(this.PictureBox9Click);
            this.BottomPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel9.Controls.Add(this.BottomLabel9);
            this.BottomPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel9.Click += new System.EventHandler(this.PictureBox9Click);

            this.PicPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel10.Click += new System.EventHandler(this.PictureBox10Click);
            this.PicPanel10.Controls.Add(this.NoImageLabel10);
            this.PicPanel10.Controls.Add(this.PictureBox10);
            this.PicPanel10.Controls.Add(this.TopPanel10);
            this.PicPanel10.Controls.Add(this.BottomPanel10);
            this.NoImageLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel10.Click += new System.EventHandler(this.PictureBox10Click);
            this.PictureBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox10.TabStop = false;
            this.PictureBox10.Click += new System.EventHandler(this.PictureBox10Click);
            this.TopPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel10.Controls.Add(this.TopLabel10);
            this.TopPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel10.Click += new System.EventHandler(this.PictureBox10Click);
            this.BottomPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel10.Controls.Add(this.BottomLabel10);
            this.BottomPanel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel10.Click += new System.EventHandler(this.PictureBox10Click);

            this.PicPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel11.Click += new System.EventHandler(this.PictureBox11Click);
            this.PicPanel11.Controls.Add(this.NoImageLabel11);
            this.PicPanel11.Controls.Add(this.PictureBox11);
            this.PicPanel11.Controls.Add(this.TopPanel11);
            this.PicPanel11.Controls.Add(this.BottomPanel11);
            this.NoImageLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel11.Click += new System.EventHandler(this.PictureBox11Click);
            this.PictureBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox11.TabStop = false;
            this.PictureBox11.Click += new System.EventHandler(this.PictureBox11Click);
            this.TopPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel11.Controls.Add(this.TopLabel11);
            this.TopPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel11.Click += new System.EventHandler(this.PictureBox11Click);
            this.BottomPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel11.Controls.Add(this.BottomLabel11);
            this.BottomPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel11.Click += new System.EventHandler(this.PictureBox11Click);

            this.PicPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel12.Click += new System.EventHandler(this.PictureBox12Click);
            this.PicPanel12.Controls.Add(this.NoImageLabel12);
            this.PicPanel12.Controls.Add(this.PictureBox12);
            this.PicPanel12.Controls.Add(this.TopPanel12);
            this.PicPanel12.Controls.Add(this.BottomPanel12);
            this.NoImageLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel12.Click += new System.EventHandler(this.PictureBox12Click);
            this.PictureBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox12.TabStop = false;
            this.PictureBox12.Click += new System.EventHandler(this.PictureBox12Click);
            this.TopPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel12.Controls.Add(this.TopLabel12);
            this.TopPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel12.Click += new System.EventHandler(this.PictureBox12Click);
            this.BottomPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel12.Controls.Add(this.BottomLabel12);
            this.BottomPanel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel12.Click += new System.EventHandler(this.PictureBox12Click);

            // Cell 13, the first of the bottom row, wired to PictureBox13Click with offset 12.
            this.PicPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel13.Click += new System.EventHandler(this.PictureBox13Click);
            this.PicPanel13.Controls.Add(this.NoImageLabel13);
            this.PicPanel13.Controls.Add(this.PictureBox13);
            this.PicPanel13.Controls.Add(this.TopPanel13);
            this.PicPanel13.Controls.Add(this.BottomPanel13);
            this.NoImageLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel13.Click += new System.EventHandler(this.PictureBox13Click);
            this.PictureBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox13.TabStop = false;
            this.PictureBox13.Click += new System.EventHandler(this.PictureBox13Click);
            this.TopPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel13.Controls.Add(this.TopLabel13);
            this.TopPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel13.Click += new System.EventHandler(this.PictureBox13Click);
            this.BottomPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel13.Controls.Add(this.BottomLabel13);
            this.BottomPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel13.Click += new System.EventHandler(this.PictureBox13Click);

            this.PicPanel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel14.Click += new System.EventHandler(this.PictureBox14Click);
            this.PicPanel14.Controls.Add(this.NoImageLabel14);
            this.PicPanel14.Controls.Add(this.PictureBox14);
            this.PicPanel14.Controls.Add(this.TopPanel14);
            this.PicPanel14.Controls.Add(this.BottomPanel14);
            this.NoImageLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel14.Click += new System.EventHandler(this.PictureBox14Click);
            this.PictureBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox14.TabStop = false;
            this.PictureBox14.Click += new System.EventHandler(this.PictureBox14Click);
            this.TopPanel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel14.Controls.Add(this.TopLabel14);
            this.TopPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel14.Click += new System.EventHandler(this.PictureBox14Click);
            this.BottomPanel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel14.Controls.Add(this.BottomLabel14);
            this.BottomPanel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel14.Click += new System.EventHandler(this.PictureBox14Click);

            this.PicPanel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel15.Click += new System.EventHandler(this.PictureBox15Click);
            this.PicPanel15.Controls.Add(this.NoImageLabel15);
            this.PicPanel15.Controls.Add(this.PictureBox15);
            this.PicPanel15.Controls.Add(this.TopPanel15);
            this.PicPanel15.Controls.Add(this.BottomPanel15);
            this.NoImageLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel15.Click += new System.EventHandler(this.PictureBox15Click);
            this.PictureBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox15.TabStop = false;
            this.PictureBox15.Click += new System.EventHandler(this.PictureBox15Click);
            this.TopPanel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel15.Controls.Add(this.TopLabel15);
            this.TopPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel15.Click += new System.EventHandler(this.PictureBox15Click);
            this.BottomPanel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel15.Controls.Add(this.BottomLabel15);
            this.BottomPanel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel15.Click += new System.EventHandler(this.PictureBox15Click);

            this.PicPanel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel16.Click += new System.EventHandler(this.PictureBox16Click);
            this.PicPanel16.Controls.Add(this.NoImageLabel16);
            this.PicPanel16.Controls.Add(this.PictureBox16);
            this.PicPanel16.Controls.Add(this.TopPanel16);
            this.PicPanel16.Controls.Add(this.BottomPanel16);
            this.NoImageLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel16.Click += new System.EventHandler(this.PictureBox16Click);
            this.PictureBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox16.TabStop = false;
            this.PictureBox16.Click += new System.EventHandler(this.PictureBox16Click);
            this.TopPanel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel16.Controls.Add(this.TopLabel16);
            this.TopPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel16.Click += new System.EventHandler(this.PictureBox16Click);
            this.BottomPanel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel16.Controls.Add(this.BottomLabel16);
            this.BottomPanel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel16.Click += new System.EventHandler(this.PictureBox16Click);

            this.PicPanel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel17.Click += new System.EventHandler(this.PictureBox17Click);
            this.PicPanel17.Controls.Add(this.NoImageLabel17);
            this.PicPanel17.Controls.Add(this.PictureBox17);
            this.PicPanel17.Controls.Add(this.TopPanel17);
            this.PicPanel17.Controls.Add(this.BottomPanel17);
            this.NoImageLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel17.Click += new System.EventHandler(this.PictureBox17Click);
            this.PictureBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox17.TabStop = false;
            this.PictureBox17.Click += new System.EventHandler(this.PictureBox17Click);
            this.TopPanel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel17.Controls.Add(this.TopLabel17);
            this.TopPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel17.Click += new System.EventHandler(this.PictureBox17Click);
            this.BottomPanel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel17.Controls.Add(this.BottomLabel17);
            this.BottomPanel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel17.Click += new System.EventHandler(this.PictureBox17Click);

            // Cell 18, wired to PictureBox18Click with offset 17.
            this.PicPanel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicPanel18.Click += new System.EventHandler(this.PictureBox18Click);
            this.PicPanel18.Controls.Add(this.NoImageLabel18);
            this.PicPanel18.Controls.Add(this.PictureBox18);
            this.PicPanel18.Controls.Add(this.TopPanel18);
            this.PicPanel18.Controls.Add(this.BottomPanel18);
            this.NoImageLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoImageLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NoImageLabel18.Click += new System.EventHandler(this.PictureBox18Click);
            this.PictureBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox18.TabStop = false;
            this.PictureBox18.Click += new System.EventHandler(this.PictureBox18Click);
            this.TopPanel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel18.Controls.Add(this.TopLabel18);
            this.TopPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TopLabel18.Click += new System.EventHandler(this.PictureBox18Click);
            this.BottomPanel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel18.Controls.Add(this.BottomLabel18);
            this.BottomPanel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BottomLabel18.Click += new System.EventHandler(this.PictureBox18Click);
            // The navigation bar's children are added from Z back to Home. Their positions come
            // from SetupAllComponentLocationsSizes, so the add order does not affect placement.
            this.SpeedBarPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpeedBarPanel.Controls.Add(this.LetterZButton);
            this.SpeedBarPanel.Controls.Add(this.EndButton);
            this.SpeedBarPanel.Controls.Add(this.NextButton);
            this.SpeedBarPanel.Controls.Add(this.LetterYButton);
            this.SpeedBarPanel.Controls.Add(this.LetterXButton);
            this.SpeedBarPanel.Controls.Add(this.LetterWButton);
            this.SpeedBarPanel.Controls.Add(this.LetterVButton);
            this.SpeedBarPanel.Controls.Add(this.LetterUButton);
            this.SpeedBarPanel.Controls.Add(this.LetterTButton);
            this.SpeedBarPanel.Controls.Add(this.LetterSButton);
            this.SpeedBarPanel.Controls.Add(this.LetterRButton);
            this.SpeedBarPanel.Controls.Add(this.LetterQButton);
            this.SpeedBarPanel.Controls.Add(this.LetterPButton);
            this.SpeedBarPanel.Controls.Add(this.LetterOButton);
            this.SpeedBarPanel.Controls.Add(this.LetterNButton);
            this.SpeedBarPanel.Controls.Add(this.LetterMButton);
            this.SpeedBarPanel.Controls.Add(this.LetterLButton);
            this.SpeedBarPanel.Controls.Add(this.LetterKButton);
            this.SpeedBarPanel.Controls.Add(this.LetterJButton);
            this.SpeedBarPanel.Controls.Add(this.LetterIButton);
            this.SpeedBarPanel.Controls.Add(this.LetterHButton);
            this.SpeedBarPanel.Controls.Add(this.LetterGButton);
            this.SpeedBarPanel.Controls.Add(this.LetterFButton);
            this.SpeedBarPanel.Controls.Add(this.LetterEButton);
            this.SpeedBarPanel.Controls.Add(this.LetterDButton);
            this.SpeedBarPanel.Controls.Add(this.LetterCButton);
            this.SpeedBarPanel.Controls.Add(this.LetterBButton);
            this.SpeedBarPanel.Controls.Add(this.LetterAButton);
            this.SpeedBarPanel.Controls.Add(this.PreviousButton);
            this.SpeedBarPanel.Controls.Add(this.HomeButton);
            this.SpeedBarPanel.TabIndex = 19;
            // The arrow buttons keep the hand cursor and their click handlers. Their faces come
            // from resource images.
            this.EndButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EndButton.UseVisualStyleBackColor = true;
            this.EndButton.Click += new System.EventHandler(this.EndButton_Click);
            this.NextButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // The letter buttons do not use the visual-style back colour, so the light green set
            // in SetupLetterButtons is what shows.
            this.LetterZButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterZButton.Click += new System.EventHandler(this.LetterZButton_Click);
            this.LetterYButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterYButton.Click += new System.EventHandler(this.LetterYButton_Click);
            this.LetterXButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterXButton.Click += new System.EventHandler(this.LetterXButton_Click);
            this.LetterWButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterWButton.Click += new System.EventHandler(this.LetterWButton_Click);
            this.LetterVButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterVButton.Click += new System.EventHandler(this.LetterVButton_Click);
            this.LetterUButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterUButton.Click += new System.EventHandler(this.LetterUButton_Click);
            this.LetterTButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterTButton.Click += new System.EventHandler(this.LetterTButton_Click);
            this.LetterSButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterSButton.Click += new System.EventHandler(this.LetterSButton_Click);
            this.LetterRButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterRButton.Click += new System.EventHandler(this.LetterRButton_Click);
            this.LetterQButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterQButton.Click += new System.EventHandler(this.LetterQButton_Click);
            this.LetterPButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterPButton.Click += new System.EventHandler(this.LetterPButton_Click);
            this.LetterOButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterOButton.Click += new System.EventHandler(this.LetterOButton_Click);
            this.LetterNButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterNButton.Click += new System.EventHandler(this.LetterNButton_Click);
            this.LetterMButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterMButton.Click += new System.EventHandler(this.LetterMButton_Click);
            this.LetterLButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterLButton.Click += new System.EventHandler(this.LetterLButton_Click);
            this.LetterKButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterKButton.Click += new System.EventHandler(this.LetterKButton_Click);
            this.LetterJButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterJButton.Click += new System.EventHandler(this.LetterJButton_Click);
            this.LetterIButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterIButton.Click += new System.EventHandler(this.LetterIButton_Click);
            this.LetterHButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterHButton.Click += new System.EventHandler(this.LetterHButton_Click);
            this.LetterGButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterGButton.Click += new System.EventHandler(this.LetterGButton_Click);
            this.LetterFButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterFButton.Click += new System.EventHandler(this.LetterFButton_Click);
            this.LetterEButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterEButton.Click += new System.EventHandler(this.LetterEButton_Click);
            this.LetterDButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterDButton.Click += new System.EventHandler(this.LetterDButton_Click);
            this.LetterCButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterCButton.Click += new System.EventHandler(this.LetterCButton_Click);
            this.LetterBButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterBButton.Click += new System.EventHandler(this.LetterBButton_Click);
            this.LetterAButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterAButton.Click += new System.EventHandler(this.LetterAButton_Click);

            // Called here, after every letter button exists and has its click handler, and before
            // the form's control list is rebuilt.
            this.SetupLetterButtons();

            this.PreviousButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            this.HomeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);

            // No automatic font or DPI scaling. Sizes change only through the zoom routines.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            // Clearing removes TopPanel and menuStrip1, which InitializeComponent added, so all
            // top-level controls can be re-added in one chosen order.
            this.Controls.Clear();
            // The navigation bar and cells use fixed locations. The adds that matter for docking
            // come last.
            this.Controls.Add(this.SpeedBarPanel);
            this.Controls.Add(this.PicPanel18);
            this.Controls.Add(this.PicPanel17);
            this.Controls.Add(this.PicPanel16);
            this.Controls.Add(this.PicPanel15);
            this.Controls.Add(this.PicPanel14);
            this.Controls.Add(this.PicPanel13);
            this.Controls.Add(this.PicPanel12);
            this.Controls.Add(this.PicPanel11);
            this.Controls.Add(this.PicPanel10);
            this.Controls.Add(this.PicPanel9);
            this.Controls.Add(this.PicPanel8);
            this.Controls.Add(this.PicPanel7);
            this.Controls.Add(this.PicPanel6);
            this.Controls.Add(this.PicPanel5);
            this.Controls.Add(this.PicPanel4);
            this.Controls.Add(this.PicPanel3);
            this.Controls.Add(this.PicPanel2);
            this.Controls.Add(this.PicPanel1);
            // TopPanel and menuStrip1 are both docked to the top. The one added last is docked
            // first, so the menu takes the top edge and TopPanel sits just below it, as in
            // InitializeComponent.
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.menuStrip1);
            // The form-level settings repeat those from InitializeComponent after the control list
            // was rebuilt.
            this.KeyPreview = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Browse Catalog";




            // Borderless, flat image buttons. This replaces the Popup style InitializeComponent
            // gave the top-panel buttons.
            CostSumButton.FlatAppearance.BorderSize = 0;
            ThisHelpButton.FlatAppearance.BorderSize = 0;
            PrintButton.FlatAppearance.BorderSize = 0;
            CloseButton.FlatAppearance.BorderSize = 0;
            PreviousButton.FlatAppearance.BorderSize = 0;
            HomeButton.FlatAppearance.BorderSize = 0;
            EndButton.FlatAppearance.BorderSize = 0;
            NextButton.FlatAppearance.BorderSize = 0;
            ValueSumButton.FlatAppearance.BorderSize = 0;


            CostSumButton.FlatStyle = FlatStyle.Flat;
            ThisHelpButton.FlatStyle = FlatStyle.Flat;
            PrintButton.FlatStyle = FlatStyle.Flat;
            CloseButton.FlatStyle = FlatStyle.Flat;
            PreviousButton.FlatStyle = FlatStyle.Flat;
            HomeButton.FlatStyle = FlatStyle.Flat;
            EndButton.FlatStyle = FlatStyle.Flat;
            NextButton.FlatStyle = FlatStyle.Flat;
            ValueSumButton.FlatStyle = FlatStyle.Flat;


            // White form background with a silver top panel.
            this.BackColor = System.Drawing.Color.White;
            this.TopPanel.BackColor = System.Drawing.Color.Silver;
            // StretchImage fits each picture to the cell's inner area without keeping its aspect
            // ratio.
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // Black cell backgrounds show in cells past the end of the result, where both the
            // picture and the no-image label are hidden.
            this.PicPanel1.BackColor = System.Drawing.Color.Black;
            this.PicPanel2.BackColor = System.Drawing.Color.Black;
            this.PicPanel3.BackColor = System.Drawing.Color.Black;
            this.PicPanel4.BackColor = System.Drawing.Color.Black;
            this.PicPanel5.BackColor = System.Drawing.Color.Black;
            this.PicPanel6.BackColor = System.Drawing.Color.Black;
            this.PicPanel7.BackColor = System.Drawing.Color.Black;
            this.PicPanel8.BackColor = System.Drawing.Color.Black;
            this.PicPanel9.BackColor = System.Drawing.Color.Black;
            this.PicPanel10.BackColor = System.Drawing.Color.Black;
            this.PicPanel11.BackColor = System.Drawing.Color.Black;
            this.PicPanel12.BackColor = System.Drawing.Color.Black;
            this.PicPanel13.BackColor = System.Drawing.Color.Black;
            this.PicPanel14.BackColor = System.Drawing.Color.Black;
            this.PicPanel15.BackColor = System.Drawing.Color.Black;
            this.PicPanel16.BackColor = System.Drawing.Color.Black;
            this.PicPanel17.BackColor = System.Drawing.Color.Black;
            this.PicPanel18.BackColor = System.Drawing.Color.Black;
            // The yellow bar and bottom strips depend on VelvovexYellow being set before this
            // method runs.
            this.SpeedBarPanel.BackColor = VelvovexYellow;
            this.BottomPanel1.BackColor = VelvovexYellow;
            this.BottomPanel2.BackColor = VelvovexYellow;
            this.BottomPanel3.BackColor = VelvovexYellow;
            this.BottomPanel4.BackColor = VelvovexYellow;
            this.BottomPanel5.BackColor = VelvovexYellow;
            this.BottomPanel6.BackColor = VelvovexYellow;
            this.BottomPanel7.BackColor = VelvovexYellow;
            this.BottomPanel8.BackColor = VelvovexYellow;
            this.BottomPanel9.BackColor = VelvovexYellow;
            this.BottomPanel10.BackColor = VelvovexYellow;
            this.BottomPanel11.BackColor = VelvovexYellow;
            this.BottomPanel12.BackColor = VelvovexYellow;
            this.BottomPanel13.BackColor = VelvovexYellow;
            this.BottomPanel14.BackColor = VelvovexYellow;
            this.BottomPanel15.BackColor = VelvovexYellow;
            this.BottomPanel16.BackColor = VelvovexYellow;
            this.BottomPanel17.BackColor = VelvovexYellow;
            this.BottomPanel18.BackColor = VelvovexYellow;
            // Maroon top strips carry the mineral names in yellow.
            this.TopPanel1.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel2.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel3.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel4.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel5.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel6.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel7.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel8.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel9.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel10.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel11.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel12.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel13.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel14.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel15.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel16.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel17.BackColor = System.Drawing.Color.Maroon;
            this.TopPanel18.BackColor = System.Drawing.Color.Maroon;
            this.TopLabel1.ForeColor = VelvovexYellow;
            this.TopLabel2.ForeColor = VelvovexYellow;
            this.TopLabel3.ForeColor = VelvovexYellow;
            this.TopLabel4.ForeColor = VelvovexYellow;
            this.TopLabel5.ForeColor = VelvovexYellow;
            this.TopLabel6.ForeColor = VelvovexYellow;
            this.TopLabel7.ForeColor = VelvovexYellow;
            this.TopLabel8.ForeColor = VelvovexYellow;
            this.TopLabel9.ForeColor = VelvovexYellow;
            this.TopLabel10.ForeColor = VelvovexYellow;
            this.TopLabel11.ForeColor = VelvovexYellow;
            this.TopLabel12.ForeColor = VelvovexYellow;
            this.TopLabel13.ForeColor = VelvovexYellow;
            this.TopLabel14.ForeColor = VelvovexYellow;
            this.TopLabel15.ForeColor = VelvovexYellow;
            this.TopLabel16.ForeColor = VelvovexYellow;
            this.TopLabel17.ForeColor = VelvovexYellow;
            this.TopLabel18.ForeColor = VelvovexYellow;
            // The no-image labels start hidden. DisplayAllImages shows them per cell as needed.
            this.NoImageLabel1.Visible = false;
            this.NoImageLabel2.Visible = false;
            this.NoImageLabel3.Visible = false;
            this.NoImageLabel4.Visible = false;
            this.NoImageLabel5.Visible = false;
            this.NoImageLabel6.Visible = false;
            this.NoImageLabel7.Visible = false;
            this.NoImageLabel8.Visible = false;
            this.NoImageLabel9.Visible = false;
            this.NoImageLabel10.Visible = false;
            this.NoImageLabel11.Visible = false;
            this.NoImageLabel12.Visible = false;
            this.NoImageLabel13.Visible = false;
            this.NoImageLabel14.Visible = false;
            this.NoImageLabel15.Visible = false;
            this.NoImageLabel16.Visible = false;
            this.NoImageLabel17.Visible = false;
            this.NoImageLabel18.Visible = false;
            // Yellow text on the black cell background.
            this.NoImageLabel1.ForeColor = VelvovexYellow;
            this.NoImageLabel2.ForeColor = VelvovexYellow;
            this.NoImageLabel3.ForeColor = VelvovexYellow;
            this.NoImageLabel4.ForeColor = VelvovexYellow;
            this.NoImageLabel5.ForeColor = VelvovexYellow;
            this.NoImageLabel6.ForeColor = VelvovexYellow;
            this.NoImageLabel7.ForeColor = VelvovexYellow;
            this.NoImageLabel8.ForeColor = VelvovexYellow;
            this.NoImageLabel9.ForeColor = VelvovexYellow;
            this.NoImageLabel10.ForeColor = VelvovexYellow;
            this.NoImageLabel11.ForeColor = VelvovexYellow;
            this.NoImageLabel12.ForeColor = VelvovexYellow;
            this.NoImageLabel13.ForeColor = VelvovexYellow;
            this.NoImageLabel14.ForeColor = VelvovexYellow;
            this.NoImageLabel15.ForeColor = VelvovexYellow;
            this.NoImageLabel16.ForeColor = VelvovexYellow;
            this.NoImageLabel17.ForeColor = VelvovexYellow;
            this.NoImageLabel18.ForeColor = VelvovexYellow;

            // Positions and sizes are applied once all docking and styling is done, then fonts,
            // captions, tab order and the arrow images.
            this.SetupAllComponentLocationsSizes();
            this.SetupAllComponentFonts();
            this.SetupAllComponentText();
            this.SetupAllComponentTabIndexes();
            this.ReadImagesFromResources();

            // Layout resumes in the same order it was suspended, without immediate passes.
            this.TopPanel.ResumeLayout(false);
            this.PicPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.TopPanel1.ResumeLayout(false);
            this.BottomPanel1.ResumeLayout(false);

            this.PicPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            this.TopPanel2.ResumeLayout(false);
            this.BottomPanel2.ResumeLayout(false);

            this.PicPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).EndInit();
            this.TopPanel3.ResumeLayout(false);
            this.BottomPanel3.ResumeLayout(false);
            this.PicPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).EndInit();
            this.TopPanel4.ResumeLayout(false);
            this.BottomPanel4.ResumeLayout(false);

            this.PicPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox5)).EndInit();
            this.TopPanel5.ResumeLayout(false);
            this.BottomPanel5.ResumeLayout(false);
            this.PicPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox6)).EndInit();
            this.TopPanel6.ResumeLayout(false);
            this.BottomPanel6.ResumeLayout(false);

            this.PicPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox7)).EndInit();
            this.TopPanel7.ResumeLayout(false);
            this.BottomPanel7.ResumeLayout(false);

            this.PicPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox8)).EndInit();
            this.TopPanel8.ResumeLayout(false);
            this.BottomPanel8.ResumeLayout(false);
            this.PicPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox9)).EndInit();
            this.TopPanel9.ResumeLayout(false);
            this.BottomPanel9.ResumeLayout(false);

            this.PicPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox10)).EndInit();
            this.TopPanel10.ResumeLayout(false);
            this.BottomPanel10.ResumeLayout(false);
            this.PicPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox11)).EndInit();
            this.TopPanel11.ResumeLayout(false);
            this.BottomPanel11.ResumeLayout(false);
            this.PicPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox12)).EndInit();
            this.TopPanel12.ResumeLayout(false);
            this.BottomPanel12.ResumeLayout(false);

            this.PicPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox13)).EndInit();
            this.TopPanel13.ResumeLayout(false);
            this.BottomPanel13.ResumeLayout(false);
            this.PicPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox14)).EndInit();
            this.TopPanel14.ResumeLayout(false);
            this.BottomPanel14.ResumeLayout(false);
            this.PicPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox15)).EndInit();
            this.TopPanel15.ResumeLayout(false);
            this.BottomPanel15.ResumeLayout(false);
            this.PicPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox16)).EndInit();
            this.TopPanel16.ResumeLayout(false);
            this.BottomPanel16.ResumeLayout(false);
            this.PicPanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox17)).EndInit();
            this.TopPanel17.ResumeLayout(false);
            this.BottomPanel17.ResumeLayout(false);
            this.PicPanel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox18)).EndInit();
            this.TopPanel18.ResumeLayout(false);
            this.BottomPanel18.ResumeLayout(false);

            this.SpeedBarPanel.ResumeLayout(false);
            // One layout pass for the whole form after all containers are resumed.
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region =====  READ PIC BUTTONS FROM LINKED RESOURCE  ======================
        /// <summary>
        /// Loads the four arrow images from resources embedded in the executable. Any exception is
        /// caught and reported in a message box. A failure on one image stops the loading of the
        /// images after it, and those buttons stay without a picture.
        /// </summary>
        private void ReadImagesFromResources()
        {
            try
            {
                Assembly MyAssembly = Assembly.GetExecutingAssembly();
                Stream SymStream;

                // Manifest resource names join the default namespace, the folder and the file name
                // with dots. A renamed or moved file must be matched here.
                SymStream = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.first_square_24_h.gif");
                // The Bitmap is built from the resource stream. The stream variable is reused for
                // the next resource.
                HomeButton.Image = new Bitmap(SymStream);

                SymStream = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.previous_square_24_h.gif");
                PreviousButton.Image = new Bitmap(SymStream);

                SymStream = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.next_square_24_h.gif");
                NextButton.Image = new Bitmap(SymStream);

                SymStream = MyAssembly.GetManifestResourceStream("MineralSearch.Resources.last_square_24_h.gif");
                EndButton.Image = new Bitmap(SymStream);
            }
            catch (System.Exception ex)
            {
                // The dialog text combines a support request, the failing step and the exception's
                // own message, with an error icon.
                MessageBox.Show("There was an unexpected error:\r\n\r\nPlease report this error message to Technical Support and report exactly what events happened immediately before this error. We need to know exactly which button was pressed, which window was open, et cetera, in order to reproduce (exactly) the problem for evaluation. Thank you.\r\n\r\nCould not read button images from resources for catalog browse screen.\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region =====  PRINT ROUTINES  ==============================================
        /// <summary>
        /// Prints a landscape snapshot of the form. Cancelling the print dialog stops before
        /// anything is captured. After confirmation the form is brought forward and repainted so
        /// the capture shows the grid and not the closed dialog.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Linking the dialog to the document means the printer chosen in the dialog is the one
            // printDocument1 uses.
            printDialog1.Document = printDocument1;
            if (DialogResult.Cancel == printDialog1.ShowDialog())
            {
                return;
            }
            // The document name is the title the print job carries in the print queue.
            printDocument1.DocumentName = "Mineral Search Catalog Browse Screen";
            //This One Time I want to print this current screen (all of it) and not show the help form before printing.  So I have to bring the screen
            //to the front and refresh it before capturing it as the printed image.
            this.BringToFront();
            // Refresh repaints the form and its children at once. DoEvents then handles pending
            // window messages, so areas the print dialog covered are redrawn before the pixels are
            // copied.
            this.Refresh();
            Application.DoEvents();
            // Must come before Print, because the page handler draws ScreenImage and draws nothing
            // when it is null.
            CaptureScreen();
            // Landscape suits the form, which is wider than it is tall.
            printDocument1.DefaultPageSettings.Landscape = true;
            // Print raises PrintPage, which draws the snapshot and then frees it.
            printDocument1.Print();
        }

        /// <summary>
        /// Copies the screen pixels under the form's outer bounds, title bar and border included,
        /// into a new ScreenImage. Whatever lies over the form on screen at that moment is copied
        /// too.
        /// </summary>
        private void CaptureScreen()
        {
            using (Graphics myGraphics = this.CreateGraphics())
            {
                Size s = this.Size;
                // The bitmap takes the resolution of the form's Graphics and matches the form's
                // outer size.
                ScreenImage = new Bitmap(s.Width, s.Height, myGraphics);
                using (Graphics memoryGraphics = Graphics.FromImage(ScreenImage))
                {
                    // Copies from the form's screen position to the bitmap's origin, using the
                    // same size as the bitmap.
                    memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
                }
            }
        }

        /// <summary>
        /// Draws the snapshot stretched into the page bounds less a border, then frees it.
        /// HasMorePages is never set, so the job has one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (ScreenImage == null)
            {
                return;
            }
            // Page bounds are in hundredths of an inch, so the changes below leave a one-inch
            // margin on every side. A landscape letter page of 1100 by 850 gives a 900 by 650 area
            // at (100, 100).
            Rectangle Rect = printDocument1.DefaultPageSettings.Bounds;
            Rect.X += 100;
            Rect.Y += 100;
            Rect.Width -= 200;
            Rect.Height -= 200;
            e.Graphics.DrawImage(ScreenImage, Rect);
            // The snapshot is used once. A later PrintPage without a new capture finds null and
            // draws nothing.
            ScreenImage.Dispose();
            ScreenImage = null;
        }
        #endregion

        /// <summary>
        /// Attached by InitializeComponent but takes no action, so closing is never cancelled here.
        /// </summary>
        private void CatalogBrowseForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Frees the bitmaps held by the 18 picture boxes when the form closes, whether through a
        /// cell click, the Close button or the window frame.
        /// </summary>
        private void CatalogBrowseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DisposeImages();
        }

        /// <summary>
        /// Each menu item calls the matching button handler, so the menu and the buttons behave the
        /// same.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintButton_Click(sender, e);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseButton_Click(sender, e);
        }

        private void sumCollectionByCostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CostSumButton_Click(sender, e);
        }

        private void sumCollectionByValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ValueSumButton_Click(sender, e);
        }

        /// <summary>
        /// Moves DisplayIndex from the top-left cell to the clicked cell and closes the form,
        /// leaving the owning catalog form's index on the chosen entry. With DisplayIndex 32,
        /// clicking cell 14 passes 13 and leaves 45.
        /// </summary>
        private void CloseBackToIndex(int Offset)
        {
            MainCatForm.DisplayIndex += Offset;
            Close();
        }

        /// <summary>
        /// Cell 1 passes offset 0, so DisplayIndex already points at its entry.
        /// </summary>
        private void PictureBox1Click(object sender, EventArgs e)
        {
            CloseBackToIndex(0);
        }

        /// <summary>
        /// Each cell handler passes its cell number minus one. Cell 2 passes 1.
        /// </summary>
        private void PictureBox2Click(object sender, EventArgs e)
        {
            CloseBackToIndex(1);
        }

        private void PictureBox3Click(object sender, EventArgs e)
        {
            CloseBackToIndex(2);
        }

        private void PictureBox4Click(object sender, EventArgs e)
        {
            CloseBackToIndex(3);
        }

        private void PictureBox5Click(object sender, EventArgs e)
        {
            CloseBackToIndex(4);
        }

        private void PictureBox6Click(object sender, EventArgs e)
        {
            CloseBackToIndex(5);
        }

        /// <summary>
        /// Cell 7, the first of the middle row, passes 6.
        /// </summary>
        private void PictureBox7Click(object sender, EventArgs e)
        {
            CloseBackToIndex(6);
        }

        private void PictureBox8Click(object sender, EventArgs e)
        {
            CloseBackToIndex(7);
        }

        private void PictureBox9Click(object sender, EventArgs e)
        {
            CloseBackToIndex(8);
        }

        private void PictureBox10Click(object sender, EventArgs e)
        {
            CloseBackToIndex(9);
        }

        private void PictureBox11Click(object sender, EventArgs e)
        {
            CloseBackToIndex(10);
        }

        private void PictureBox12Click(object sender, EventArgs e)
        {
            CloseBackToIndex(11);
        }

        /// <summary>
        /// Cell 13, the first of the bottom row, passes 12.
        /// </summary>
        private void PictureBox13Click(object sender, EventArgs e)
        {
            CloseBackToIndex(12);
        }

        private void PictureBox14Click(object sender, EventArgs e)
        {
            CloseBackToIndex(13);
        }

        private void PictureBox15Click(object sender, EventArgs e)
        {
            CloseBackToIndex(14);
        }

        private void PictureBox16Click(object sender, EventArgs e)
        {
            CloseBackToIndex(15);
        }

        private void PictureBox17Click(object sender, EventArgs e)
        {
            CloseBackToIndex(16);
        }

        /// <summary>
        /// Cell 18, bottom right, passes 17.
        /// </summary>
        private void PictureBox18Click(object sender, EventArgs e)
        {
            CloseBackToIndex(17);
        }

        /// <summary>
        /// The Help menu item opens the same guide as the Help button.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThisHelpButton_Click(sender, e);
        }

        /// <summary>
        /// Records the form's width when it is first displayed, after layout has settled, as the
        /// lower limit for ScaleScreenDown. The flag keeps later calls from replacing it with a
        /// zoomed width.
        /// </summary>
        private void CatalogBrowseForm_Shown(object sender, EventArgs e)
        {
            if (!FormShownOnce)
            {
                FormShownOnce = true;
                // The full outer width is used, matching the Size.Width that ScaleScreenDown
                // compares against.
                Size tSize = this.Size;
                OriginalFormWidth = tSize.Width;
            }
        }
    }
}
