/*
 * Shows a clickable periodic-table picture next to a sortable element list. A hard-coded table of
 * 103 elements holds each element's data and the pixel rectangle where its cell sits on the
 * picture. Mouse moves and clicks on the picture are hit-tested against those rectangles to fill
 * the status label or open a pop-up form. A click on a row in the right-hand grid looks the
 * element up by name and draws a red ellipse around its cell on a fresh copy of the untouched
 * picture. Column-header clicks reorder an index array over the table and then rebuild the grid
 * from it. The table must be built before the index array and the grid, as the constructor does.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class PeriodicTableForm : Form
    {
		/// <summary>
		/// Number of elements in the table and the length of every array and loop here; AddChemData
		/// fills exactly this many slots, indices 0 to 102, and SetGridView makes the grid this
		/// many rows.
		/// </summary>
		private const int ChemArraySize = 103;
		/// <summary>
		/// Used only to launch the calculator. Nothing in this form assigns it; while it is null
		/// the calculator button and menu item do nothing.
		/// </summary>
		internal MainBrowseForm BrowseForm;
		/// <summary>
		/// Cell geometry in pixels of the picture-box image. The designer sets the picture box to
		/// AutoSize, so mouse coordinates and image pixels match one to one. A cell in column c and
		/// row r has Left = 43 + 26c and Top = 67 + 33r; for example column 7, row 3 gives (225,
		/// 166).
		/// </summary>
		private int ColumnWidth = 26;
		private int RowHeight = 33;
		private int FirstRow = 67;
		private int FirstColumn = 43;
		/// <summary>
		/// Top of the first of the two detached rows; the second is one RowHeight lower at 343. Row
		/// 6 ends at 67 + 7*33 = 298, so a 12-pixel gap separates these rows from the main block.
		/// </summary>
		private int OddRow = 310;
		/// <summary>
		/// One entry per element, holding its text data and its hit rectangle. The entries are in
		/// layout order rather than atomic-number order, so an index into this array is not the
		/// atomic number minus one.
		/// </summary>
		internal ChemRectangle[] ChemSymbols;
		private ToolTip ToolTip1;
		private Color VelvovexYellow;
		private Color VelvovexGreenish;
		/// <summary>
		/// Untouched copy of the picture. Each redraw starts from a clone of it, which means only
		/// one red ellipse is ever shown at a time.
		/// </summary>
		private Bitmap OriginalImage;
		/// <summary>
		/// Permutation of indices into ChemSymbols. Grid row i shows ChemSymbols[SortArray[i]];
		/// sorting reorders this array and never the table itself.
		/// </summary>
		private int[] SortArray;

		/// <summary>
		/// Builds the controls, styles them, loads the element table, sets the identity order and
		/// fills the grid. SetGridView reads both ChemSymbols and SortArray, so it has to come
		/// after those two steps.
		/// </summary>
		public PeriodicTableForm()
        {
            InitializeComponent();

			// Taken before anything draws on the picture, so OriginalImage stays clean even after
			// MainPictureBox.Image is disposed and replaced later.
			OriginalImage = (Bitmap)MainPictureBox.Image.Clone();

			// Opaque pale yellow is used for the status label, the arrow label and the grid
			// headers. The second color is opaque dark teal.
			VelvovexYellow = Color.FromArgb(255, 255, 255, 128);
			VelvovexGreenish = Color.FromArgb(255, 0, 64, 64);

			// Zero border size together with Flat style leaves only each button's image visible;
			// the designer had set these buttons to Popup style.
			CloseButton.FlatAppearance.BorderSize = 0;
			ThisHelpButton.FlatAppearance.BorderSize = 0;
			PrintButton.FlatAppearance.BorderSize = 0;
			CalculatorButton.FlatAppearance.BorderSize = 0;

			CloseButton.FlatStyle = FlatStyle.Flat;
			ThisHelpButton.FlatStyle = FlatStyle.Flat;
			PrintButton.FlatStyle = FlatStyle.Flat;
			CalculatorButton.FlatStyle = FlatStyle.Flat;

			ArrowButton.FlatAppearance.BorderSize = 0;
			ArrowButton.FlatStyle = FlatStyle.Flat;

			// The arrow controls start hidden. The click and Escape handlers hide the arrow
			// picture box again, but nothing in this class makes any of them visible.
			ArrowButton.Visible = false;
			ArrowLabel.Visible = false;
			ArrowLabel.Text = '⇘'.ToString();
			Font TheFont = new System.Drawing.Font("Microsoft Sans Serif", 20.0f, FontStyle.Bold, GraphicsUnit.Pixel);
			ArrowLabel.Font = TheFont;
			ArrowLabel.BackColor = VelvovexYellow;
			ArrowLabel.ForeColor = Color.Black;
			ArrowPictureBox.Visible = false;

			// Must run before SortArray and SetGridView, which both index into ChemSymbols.
			AddChemData();     // Table Element Data

			//	Preset Sort array
			SortArray = new int[ChemArraySize];
			// The identity order shows elements in table layout order. The grid therefore starts H
			// through Ba, then Hf through Rn, Fr, Ra, La through Lu, and Ac through Lr.
			for (int i = 0; i < ChemArraySize; i++)
				SortArray[i] = i;

			// Fills the 103 grid rows from ChemSymbols in SortArray order.
			SetGridView();     // Right pane data

			// Delays are in milliseconds: a tip appears after 1 second, stays up 5 seconds, and
			// takes 0.5 seconds to move between buttons.
			ToolTip1 = new ToolTip();
			ToolTip1.AutoPopDelay = 5000;
			ToolTip1.InitialDelay = 1000;
			ToolTip1.ReshowDelay = 500;
			ToolTip1.IsBalloon = true;
			ToolTip1.SetToolTip(this.CloseButton, "Close");
			ToolTip1.SetToolTip(this.CalculatorButton, "Open Calculator");
			ToolTip1.SetToolTip(this.PrintButton, "Print Table");
			ToolTip1.SetToolTip(this.ThisHelpButton, "Help");
			ToolTip1.IsBalloon = true;

			TopPanel.BackColor = Color.Silver;
			BottomLabel.BackColor = VelvovexYellow;
			BottomLabel.ForeColor = Color.Black;
		}

		/// <summary>
		/// Also reached from the File &gt; Close menu item.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Allocates the table and fills every slot by hand in layout order. Each entry sets its
		/// symbol, name, state text, atomic number and weight, plus a Width × Height rectangle of
		/// 26 × 33 placed on the grid described by the geometry fields. The hit test and the
		/// ellipse position depend only on these coordinates, so they must match the drawn picture.
		/// </summary>
		private void AddChemData()
		{
			ChemSymbols = new ChemRectangle[ChemArraySize];
			
			int ind = 0;
			// Column 0, row 0, giving the rectangle from (43, 67) to (69, 100).
			ChemSymbols[ind].Symbol = "H";
			ChemSymbols[ind].Name = "Hydrogen";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 1;
			ChemSymbols[ind].AtomicWeight = 1.0079;
			ChemSymbols[ind].Left = FirstColumn;
			ChemSymbols[ind].Top = FirstRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "He";
			ChemSymbols[ind].Name = "Helium";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 2;
			ChemSymbols[ind].AtomicWeight = 4.0026;
			// Column 17, the last column: 43 + 17*26 = 485.
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Li";
			ChemSymbols[ind].Name = "Lithium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 3;
			ChemSymbols[ind].AtomicWeight = 6.939;
			ChemSymbols[ind].Left = FirstColumn;
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Be";
			ChemSymbols[ind].Name = "Beryllium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 4;
			ChemSymbols[ind].AtomicWeight = 9.0122;
			ChemSymbols[ind].Left = FirstColumn + ColumnWidth;
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "B";
			ChemSymbols[ind].Name = "Boron";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 5;
			ChemSymbols[ind].AtomicWeight = 10.81;
			// Row 1 leaves columns 2 to 11 empty, so Boron jumps to column 12 at x = 43 + 312 =
			// 355.
			ChemSymbols[ind].Left = FirstColumn + (12 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "C";
			ChemSymbols[ind].Name = "Carbon";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 6;
			ChemSymbols[ind].AtomicWeight = 12.01115;
			ChemSymbols[ind].Left = FirstColumn + (13 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "N";
			ChemSymbols[ind].Name = "Nitrogen";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 7;
			ChemSymbols[ind].AtomicWeight = 14.0067;
			ChemSymbols[ind].Left = FirstColumn + (14 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "O";
			ChemSymbols[ind].Name = "Oxygen";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 8;
			ChemSymbols[ind].AtomicWeight = 15.9994;
			ChemSymbols[ind].Left = FirstColumn + (15 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "F";
			ChemSymbols[ind].Name = "Fluorine";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 9;
			ChemSymbols[ind].AtomicWeight = 18.9984;
			ChemSymbols[ind].Left = FirstColumn + (16 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ne";
			ChemSymbols[ind].Name = "Neon";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 10;
			ChemSymbols[ind].AtomicWeight = 20.183;
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Na";
			ChemSymbols[ind].Name = "Sodium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 11;
			ChemSymbols[ind].AtomicWeight = 22.9898;
			ChemSymbols[ind].Left = FirstColumn;
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Mg";
			ChemSymbols[ind].Name = "Magnesium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 12;
			ChemSymbols[ind].AtomicWeight = 24.312;
			ChemSymbols[ind].Left = FirstColumn + ColumnWidth;
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Al";
			ChemSymbols[ind].Name = "Aluminum";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 13;
			ChemSymbols[ind].AtomicWeight = 26.9815;
			ChemSymbols[ind].Left = FirstColumn + (12 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Si";
			ChemSymbols[ind].Name = "Silicon";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 14;
			ChemSymbols[ind].AtomicWeight = 28.086;
			ChemSymbols[ind].Left = FirstColumn + (13 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "P";
			ChemSymbols[ind].Name = "Phosphorous";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 15;
			ChemSymbols[ind].AtomicWeight = 30.9738;
			ChemSymbols[ind].Left = FirstColumn + (14 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "S";
			ChemSymbols[ind].Name = "Sulfur";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 16;
			ChemSymbols[ind].AtomicWeight = 32.06;
			ChemSymbols[ind].Left = FirstColumn + (15 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Cl";
			ChemSymbols[ind].Name = "Chlorine";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 17;
			ChemSymbols[ind].AtomicWeight = 35.453;
			ChemSymbols[ind].Left = FirstColumn + (16 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ar";
			ChemSymbols[ind].Name = "Argon";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 18;
			ChemSymbols[ind].AtomicWeight = 39.948;
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (2 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "K";
			ChemSymbols[ind].Name = "Potassium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 19;
			ChemSymbols[ind].AtomicWeight = 39.102;
			ChemSymbols[ind].Left = FirstColumn;
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ca";
			ChemSymbols[ind].Name = "Calcium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 20;
			ChemSymbols[ind].AtomicWeight = 40.08;
			ChemSymbols[ind].Left = FirstColumn + ColumnWidth;
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Sc";
			ChemSymbols[ind].Name = "Scandium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 21;
			ChemSymbols[ind].AtomicWeight = 44.956;
			ChemSymbols[ind].Left = FirstColumn + (2 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ti";
			ChemSymbols[ind].Name = "Titanium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 22;
			ChemSymbols[ind].AtomicWeight = 47.9;
			ChemSymbols[ind].Left = FirstColumn + (3 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "V";
			ChemSymbols[ind].Name = "Vanadium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 23;
			ChemSymbols[ind].AtomicWeight = 50.942;
			ChemSymbols[ind].Left = FirstColumn + (4 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Cr";
			ChemSymbols[ind].Name = "Chromium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 24;
			ChemSymbols[ind].AtomicWeight = 51.996;
			ChemSymbols[ind].Left = FirstColumn + (5 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Mn";
			ChemSymbols[ind].Name = "Manganese";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 25;
			ChemSymbols[ind].AtomicWeight = 54.938;
			ChemSymbols[ind].Left = FirstColumn + (6 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Fe";
			ChemSymbols[ind].Name = "Iron";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 26;
			ChemSymbols[ind].AtomicWeight = 55.847;
			ChemSymbols[ind].Left = FirstColumn + (7 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Co";
			ChemSymbols[ind].Name = "Cobalt";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 27;
			ChemSymbols[ind].AtomicWeight = 58.933;
			ChemSymbols[ind].Left = FirstColumn + (8 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ni";
			ChemSymbols[ind].Name = "Nickel";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 28;
			ChemSymbols[ind].AtomicWeight = 58.71;
			ChemSymbols[ind].Left = FirstColumn + (9 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Cu";
			ChemSymbols[ind].Name = "Copper";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 29;
			ChemSymbols[ind].AtomicWeight = 63.54;
			ChemSymbols[ind].Left = FirstColumn + (10 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Zn";
			ChemSymbols[ind].Name = "Zinc";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 30;
			ChemSymbols[ind].AtomicWeight = 65.37;
			ChemSymbols[ind].Left = FirstColumn + (11 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ga";
			ChemSymbols[ind].Name = "Gallium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 31;
			ChemSymbols[ind].AtomicWeight = 69.72;
			ChemSymbols[ind].Left = FirstColumn + (12 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ge";
			ChemSymbols[ind].Name = "Germanium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 32;
			ChemSymbols[ind].AtomicWeight = 72.59;
			ChemSymbols[ind].Left = FirstColumn + (13 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "As";
			ChemSymbols[ind].Name = "Arsenic";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 33;
			ChemSymbols[ind].AtomicWeight = 74.92;
			ChemSymbols[ind].Left = FirstColumn + (14 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Se";
			ChemSymbols[ind].Name = "Selenium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 34;
			ChemSymbols[ind].AtomicWeight = 78.96;
			ChemSymbols[ind].Left = FirstColumn + (15 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Br";
			ChemSymbols[ind].Name = "Bromine";
			ChemSymbols[ind].State = "Liquid";
			ChemSymbols[ind].AtomicNumber = 35;
			ChemSymbols[ind].AtomicWeight = 79.909;
			ChemSymbols[ind].Left = FirstColumn + (16 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Kr";
			ChemSymbols[ind].Name = "Krypton";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 36;
			ChemSymbols[ind].AtomicWeight = 83.8;
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (3 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Rb";
			ChemSymbols[ind].Name = "Rubidium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 37;
			ChemSymbols[ind].AtomicWeight = 85.47;
			ChemSymbols[ind].Left = FirstColumn;
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Sr";
			ChemSymbols[ind].Name = "Strontium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 38;
			ChemSymbols[ind].AtomicWeight = 87.62;
			ChemSymbols[ind].Left = FirstColumn + ColumnWidth;
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Y";
			ChemSymbols[ind].Name = "Yttrium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 39;
			ChemSymbols[ind].AtomicWeight = 88.906;
			ChemSymbols[ind].Left = FirstColumn + (2 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Zr";
			ChemSymbols[ind].Name = "Zirconium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 40;
			ChemSymbols[ind].AtomicWeight = 91.22;
			ChemSymbols[ind].Left = FirstColumn + (3 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Nb";
			ChemSymbols[ind].Name = "Niobium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 41;
			ChemSymbols[ind].AtomicWeight = 92.906;
			ChemSymbols[ind].Left = FirstColumn + (4 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Mo";
			ChemSymbols[ind].Name = "Molybdenum";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 42;
			ChemSymbols[ind].AtomicWeight = 95.94;
			ChemSymbols[ind].Left = FirstColumn + (5 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Tc";
			ChemSymbols[ind].Name = "Technetium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 43;
			ChemSymbols[ind].AtomicWeight = 98;
			ChemSymbols[ind].Left = FirstColumn + (6 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ru";
			ChemSymbols[ind].Name = "Ruthenium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 44;
			ChemSymbols[ind].AtomicWeight = 101.07;
			ChemSymbols[ind].Left = FirstColumn + (7 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Rh";
			ChemSymbols[ind].Name = "Rhodium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 45;
			ChemSymbols[ind].AtomicWeight = 102.905;
			ChemSymbols[ind].Left = FirstColumn + (8 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Pd";
			ChemSymbols[ind].Name = "Palladium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 46;
			ChemSymbols[ind].AtomicWeight = 106.4;
			ChemSymbols[ind].Left = FirstColumn + (9 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ag";
			ChemSymbols[ind].Name = "Silver";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 47;
			ChemSymbols[ind].AtomicWeight = 107.87;
			ChemSymbols[ind].Left = FirstColumn + (10 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Cd";
			ChemSymbols[ind].Name = "Cadmium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 48;
			ChemSymbols[ind].AtomicWeight = 112.4;
			ChemSymbols[ind].Left = FirstColumn + (11 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "In";
			ChemSymbols[ind].Name = "Indium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 49;
			ChemSymbols[ind].AtomicWeight = 114.82;
			ChemSymbols[ind].Left = FirstColumn + (12 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Sn";
			ChemSymbols[ind].Name = "Tin";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 50;
			ChemSymbols[ind].AtomicWeight = 118.69;
			ChemSymbols[ind].Left = FirstColumn + (13 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Sb";
			ChemSymbols[ind].Name = "Antimony";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 51;
			ChemSymbols[ind].AtomicWeight = 121.75;
			ChemSymbols[ind].Left = FirstColumn + (14 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Te";
			ChemSymbols[ind].Name = "Tellurium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 52;
			ChemSymbols[ind].AtomicWeight = 127.6;
			ChemSymbols[ind].Left = FirstColumn + (15 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "I";
			ChemSymbols[ind].Name = "Iodine";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 53;
			ChemSymbols[ind].AtomicWeight = 126.904;
			ChemSymbols[ind].Left = FirstColumn + (16 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Xe";
			ChemSymbols[ind].Name = "Xenon";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 54;
			ChemSymbols[ind].AtomicWeight = 131.3;
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (4 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Cs";
			ChemSymbols[ind].Name = "Cesium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 55;
			ChemSymbols[ind].AtomicWeight = 132.905;
			ChemSymbols[ind].Left = FirstColumn;
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ba";
			ChemSymbols[ind].Name = "Barium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 56;
			ChemSymbols[ind].AtomicWeight = 137.34;
			ChemSymbols[ind].Left = FirstColumn + ColumnWidth;
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			// Atomic number jumps from 56 to 72 here because elements 57 to 71 are placed later in
			// the detached row. Hafnium takes column 3 of row 5, at (121, 232).
			ind++;
			ChemSymbols[ind].Symbol = "Hf";
			ChemSymbols[ind].Name = "Hafnium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 72;
			ChemSymbols[ind].AtomicWeight = 178.49;
			ChemSymbols[ind].Left = FirstColumn + (3 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ta";
			ChemSymbols[ind].Name = "Tantalum";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 73;
			ChemSymbols[ind].AtomicWeight = 180.948;
			ChemSymbols[ind].Left = FirstColumn + (4 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "W";
			ChemSymbols[ind].Name = "Tungsten";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 74;
			ChemSymbols[ind].AtomicWeight = 183.85;
			ChemSymbols[ind].Left = FirstColumn + (5 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Re";
			ChemSymbols[ind].Name = "Rhenium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 75;
			ChemSymbols[ind].AtomicWeight = 186.2;
			ChemSymbols[ind].Left = FirstColumn + (6 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Os";
			ChemSymbols[ind].Name = "Osmium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 76;
			ChemSymbols[ind].AtomicWeight = 190.2;
			ChemSymbols[ind].Left = FirstColumn + (7 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ir";
			ChemSymbols[ind].Name = "Iridium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 77;
			ChemSymbols[ind].AtomicWeight = 192.2;
			ChemSymbols[ind].Left = FirstColumn + (8 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Pt";
			ChemSymbols[ind].Name = "Platinum";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 78;
			ChemSymbols[ind].AtomicWeight = 195.09;
			ChemSymbols[ind].Left = FirstColumn + (9 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Au";
			ChemSymbols[ind].Name = "Gold";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 79;
			ChemSymbols[ind].AtomicWeight = 196.967;
			ChemSymbols[ind].Left = FirstColumn + (10 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Hg";
			ChemSymbols[ind].Name = "Mercury";
			ChemSymbols[ind].State = "Liquid";
			ChemSymbols[ind].AtomicNumber = 80;
			ChemSymbols[ind].AtomicWeight = 200.59;
			ChemSymbols[ind].Left = FirstColumn + (11 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Tl";
			ChemSymbols[ind].Name = "Thallium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 81;
			ChemSymbols[ind].AtomicWeight = 204.37;
			ChemSymbols[ind].Left = FirstColumn + (12 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Pb";
			ChemSymbols[ind].Name = "Lead";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 82;
			ChemSymbols[ind].AtomicWeight = 207.19;
			ChemSymbols[ind].Left = FirstColumn + (13 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Bi";
			ChemSymbols[ind].Name = "Bismuth";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 83;
			ChemSymbols[ind].AtomicWeight = 208.98;
			ChemSymbols[ind].Left = FirstColumn + (14 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Po";
			ChemSymbols[ind].Name = "Polonium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 84;
			ChemSymbols[ind].AtomicWeight = 210;
			ChemSymbols[ind].Left = FirstColumn + (15 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "At";
			ChemSymbols[ind].Name = "Astatine";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 85;
			ChemSymbols[ind].AtomicWeight = 210;
			ChemSymbols[ind].Left = FirstColumn + (16 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Rn";
			ChemSymbols[ind].Name = "Radon";
			ChemSymbols[ind].State = "Gas";
			ChemSymbols[ind].AtomicNumber = 86;
			ChemSymbols[ind].AtomicWeight = 222;
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = FirstRow + (5 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			// Row 6 holds only Francium and Radium, at Top 67 + 198 = 265; elements 89 to 103 go
			// to the second detached row.
			ind++;
			ChemSymbols[ind].Symbol = "Fr";
			ChemSymbols[ind].Name = "Francium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 87;
			ChemSymbols[ind].AtomicWeight = 223;
			ChemSymbols[ind].Left = FirstColumn;
			ChemSymbols[ind].Top = FirstRow + (6 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ra";
			ChemSymbols[ind].Name = "Radium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 88;
			ChemSymbols[ind].AtomicWeight = 226;
			ChemSymbols[ind].Left = FirstColumn + ColumnWidth;
			ChemSymbols[ind].Top = FirstRow + (6 * RowHeight);
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			// The first detached row spans columns 3 to 17 at Top 310. Lanthanum therefore sits at
			// (121, 310), the same column as Hafnium but 78 pixels lower.
			ind++;
			ChemSymbols[ind].Symbol = "La";
			ChemSymbols[ind].Name = "Lanthanum";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 57;
			ChemSymbols[ind].AtomicWeight = 138.905;
			ChemSymbols[ind].Left = FirstColumn + (3 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ce";
			ChemSymbols[ind].Name = "Cerium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 58;
			ChemSymbols[ind].AtomicWeight = 140.12;
			ChemSymbols[ind].Left = FirstColumn + (4 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Pr";
			ChemSymbols[ind].Name = "Praseodymium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 59;
			ChemSymbols[ind].AtomicWeight = 140.907;
			ChemSymbols[ind].Left = FirstColumn + (5 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Nd";
			ChemSymbols[ind].Name = "Neodymium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 60;
			ChemSymbols[ind].AtomicWeight = 144.24;
			ChemSymbols[ind].Left = FirstColumn + (6 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Pm";
			ChemSymbols[ind].Name = "Promethium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 61;
			ChemSymbols[ind].AtomicWeight = 147;
			ChemSymbols[ind].Left = FirstColumn + (7 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Sm";
			ChemSymbols[ind].Name = "Samarium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 62;
			ChemSymbols[ind].AtomicWeight = 150.4;
			ChemSymbols[ind].Left = FirstColumn + (8 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Eu";
			ChemSymbols[ind].Name = "Europium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 63;
			ChemSymbols[ind].AtomicWeight = 151.96;
			ChemSymbols[ind].Left = FirstColumn + (9 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Gd";
			ChemSymbols[ind].Name = "Gadolinium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 64;
			ChemSymbols[ind].AtomicWeight = 157.25;
			ChemSymbols[ind].Left = FirstColumn + (10 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Tb";
			ChemSymbols[ind].Name = "Terbium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 65;
			ChemSymbols[ind].AtomicWeight = 158.924;
			ChemSymbols[ind].Left = FirstColumn + (11 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Dy";
			ChemSymbols[ind].Name = "Dysprosium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 66;
			ChemSymbols[ind].AtomicWeight = 162.5;
			ChemSymbols[ind].Left = FirstColumn + (12 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Ho";
			ChemSymbols[ind].Name = "Holmium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 67;
			ChemSymbols[ind].AtomicWeight = 164.93;
			ChemSymbols[ind].Left = FirstColumn + (13 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Er";
			ChemSymbols[ind].Name = "Erbium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 68;
			ChemSymbols[ind].AtomicWeight = 167.26;
			ChemSymbols[ind].Left = FirstColumn + (14 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Tm";
			ChemSymbols[ind].Name = "Thulium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 69;
			ChemSymbols[ind].AtomicWeight = 168.934;
			ChemSymbols[ind].Left = FirstColumn + (15 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Yb";
			ChemSymbols[ind].Name = "Ytterbium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 70;
			ChemSymbols[ind].AtomicWeight = 173.04;
			ChemSymbols[ind].Left = FirstColumn + (16 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Lu";
			ChemSymbols[ind].Name = "Lutetium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 71;
			ChemSymbols[ind].AtomicWeight = 174.97;
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			// The second detached row is at Top 310 + 33 = 343, again covering columns 3 to 17.
			ind++;
			ChemSymbols[ind].Symbol = "Ac";
			ChemSymbols[ind].Name = "Actinium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 89;
			ChemSymbols[ind].AtomicWeight = 227;
			ChemSymbols[ind].Left = FirstColumn + (3 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Th";
			ChemSymbols[ind].Name = "Thorium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 90;
			ChemSymbols[ind].AtomicWeight = 232.038;
			ChemSymbols[ind].Left = FirstColumn + (4 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Pa";
			ChemSymbols[ind].Name = "Protactinium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 91;
			ChemSymbols[ind].AtomicWeight =231;
			ChemSymbols[ind].Left = FirstColumn + (5 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "U";
			ChemSymbols[ind].Name = "Uranium";
			ChemSymbols[ind].State = "Solid";
			ChemSymbols[ind].AtomicNumber = 92;
			ChemSymbols[ind].AtomicWeight = 238.03;
			ChemSymbols[ind].Left = FirstColumn + (6 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Np";
			ChemSymbols[ind].Name = "Neptunium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 93;
			ChemSymbols[ind].AtomicWeight = 237;
			ChemSymbols[ind].Left = FirstColumn + (7 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Pu";
			ChemSymbols[ind].Name = "Plutonium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 94;
			ChemSymbols[ind].AtomicWeight = 242;
			ChemSymbols[ind].Left = FirstColumn + (8 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Am";
			ChemSymbols[ind].Name = "Americium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 95;
			ChemSymbols[ind].AtomicWeight = 243;
			ChemSymbols[ind].Left = FirstColumn + (9 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Cm";
			ChemSymbols[ind].Name = "Curium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 96;
			ChemSymbols[ind].AtomicWeight = 247;
			ChemSymbols[ind].Left = FirstColumn + (10 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Bk";
			ChemSymbols[ind].Name = "Berkelium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 97;
			ChemSymbols[ind].AtomicWeight = 247;
			ChemSymbols[ind].Left = FirstColumn + (11 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Cf";
			ChemSymbols[ind].Name = "Californium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 98;
			ChemSymbols[ind].AtomicWeight = 249;
			ChemSymbols[ind].Left = FirstColumn + (12 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Es";
			ChemSymbols[ind].Name = "Einsteinium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 99;
			ChemSymbols[ind].AtomicWeight = 254;
			ChemSymbols[ind].Left = FirstColumn + (13 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Fm";
			ChemSymbols[ind].Name = "Fermium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 100;
			ChemSymbols[ind].AtomicWeight = 253;
			ChemSymbols[ind].Left = FirstColumn + (14 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Md";
			ChemSymbols[ind].Name = "Mendelevium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 101;
			ChemSymbols[ind].AtomicWeight = 256;
			ChemSymbols[ind].Left = FirstColumn + (15 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "No";
			ChemSymbols[ind].Name = "Nobelium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 102;
			ChemSymbols[ind].AtomicWeight = 254;
			ChemSymbols[ind].Left = FirstColumn + (16 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;

			ind++;
			ChemSymbols[ind].Symbol = "Lr";
			ChemSymbols[ind].Name = "Lawrencium";
			ChemSymbols[ind].State = "Synthetic";
			ChemSymbols[ind].AtomicNumber = 103;
			ChemSymbols[ind].AtomicWeight = 257;
			ChemSymbols[ind].Left = FirstColumn + (17 * ColumnWidth);
			ChemSymbols[ind].Top = OddRow + RowHeight;
			ChemSymbols[ind].Width = ColumnWidth;
			ChemSymbols[ind].Height = RowHeight;
		}

		/// <summary>
		/// Updates the status label on every mouse move over the picture. Outside every cell it
		/// shows "N/A"; a later move back onto a cell replaces any text set by a grid click.
		/// </summary>
		private void MainPictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			ChemRectangle TempChem = GetClosestElement(e.X, e.Y);
			// An empty symbol is the "no hit" result from GetClosestElement.
			if (TempChem.Symbol == "")
			{
				BottomLabel.Text = "N/A";
				return;
			}

			// Example for Iron: "Fe, Iron, Solid, 26, 55.84700". Weights always show five
			// decimals, and the decimal separator follows the current culture.
			BottomLabel.Text = TempChem.Symbol + ", " + TempChem.Name + ", " + TempChem.State + ", " + TempChem.AtomicNumber + ", " + TempChem.AtomicWeight.ToString("N5");
		}

		/// <summary>
		/// Linear hit test in array order that returns a new ChemRectangle copied from the first
		/// entry whose rectangle contains the point. On a miss it returns Symbol "" with every
		/// other field left at its default.
		/// </summary>
		private ChemRectangle GetClosestElement(int X, int Y)
		{
			ChemRectangle TempChem = new ChemRectangle();
			TempChem.Symbol = "";

			for (int i = 0; i < ChemArraySize; i++)
			{
				// Both edges are inclusive, so neighboring cells share their border pixels. At x =
				// 69, the border between columns 0 and 1, both cells match and the entry that
				// comes first in the array wins; at (50, 100) that is Hydrogen rather than
				// Lithium.
				if(X >= ChemSymbols[i].Left && X <= (ChemSymbols[i].Left + ChemSymbols[i].Width) &&
					Y >= ChemSymbols[i].Top && Y <= (ChemSymbols[i].Top + ChemSymbols[i].Height))
				{
					TempChem.Symbol = ChemSymbols[i].Symbol;
					TempChem.Name = ChemSymbols[i].Name;
					TempChem.State = ChemSymbols[i].State;
					TempChem.AtomicNumber = ChemSymbols[i].AtomicNumber;
					TempChem.AtomicWeight = ChemSymbols[i].AtomicWeight;
					TempChem.Left = ChemSymbols[i].Left;
					TempChem.Top = ChemSymbols[i].Top;
					TempChem.Width = ChemSymbols[i].Width;
					TempChem.Height = ChemSymbols[i].Height;
					return TempChem;
				}
			}

			return TempChem; 
		}

		/// <summary>
		/// Exact, case-sensitive match on the Name field. On a miss it returns Symbol "" like the
		/// hit test does.
		/// </summary>
		private ChemRectangle GetElementFromName(string Name)
		{
			ChemRectangle TempChem = new ChemRectangle();
			TempChem.Symbol = "";

			for (int i = 0; i < ChemArraySize; i++)
			{
				if (Name == ChemSymbols[i].Name)
				{
					TempChem.Symbol = ChemSymbols[i].Symbol;
					TempChem.Name = ChemSymbols[i].Name;
					TempChem.State = ChemSymbols[i].State;
					TempChem.AtomicNumber = ChemSymbols[i].AtomicNumber;
					TempChem.AtomicWeight = ChemSymbols[i].AtomicWeight;
					TempChem.Left = ChemSymbols[i].Left;
					TempChem.Top = ChemSymbols[i].Top;
					TempChem.Width = ChemSymbols[i].Width;
					TempChem.Height = ChemSymbols[i].Height;
					return TempChem;
				}
			}

			return TempChem; 
		}

		/// <summary>
		/// Also reached from Tools &gt; Calculator. It passes the program name to BrowseForm's
		/// launcher and does nothing while BrowseForm is null.
		/// </summary>
		private void CalculatorButton_Click(object sender, EventArgs e)
		{
			if (BrowseForm == null)
				return;

			BrowseForm.StartProgramOrFile("Calc.exe");
		}

		/// <summary>
		/// Prints the current picture on a single landscape page. The picture includes any red
		/// ellipse that is drawn at the time. Cancelling the printer dialog stops before anything
		/// prints.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			printDocument1.DocumentName = "Mineral Search Periodic Table";
			printDialog1.Document = printDocument1;
			// Any result other than Cancel, OK included, goes on to print.
			if (DialogResult.Cancel == printDialog1.ShowDialog())
			{
				return;
			}
			// Brings the form forward and repaints it after the modal dialog closes, before the
			// synchronous print call.
			this.BringToFront();
			this.Refresh();
			// Set on every print, after the dialog, so each job is landscape.
			printDocument1.DefaultPageSettings.Landscape = true;
			printDocument1.Print();
		}

		/// <summary>
		/// Draws the whole picture stretched into the page bounds, inset by 100 units on each side.
		/// Page bounds are in hundredths of an inch, so the inset is one inch. For a landscape
		/// Letter page of 1100 × 850 the target rectangle is (100, 100, 900, 650). The aspect ratio
		/// is not preserved, and HasMorePages stays false, so exactly one page is printed.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle m = printDocument1.DefaultPageSettings.Bounds;
			m.X += 100;
			m.Y += 100;
			m.Width -= 200;
			m.Height -= 200;

			// Uses the live image rather than OriginalImage, which is why a drawn ellipse shows up
			// on paper.
			e.Graphics.DrawImage(MainPictureBox.Image, m);
		}

		/// <summary>
		/// Shows the fixed usage text in a modal OK box; the Help menu item calls this handler too.
		/// </summary>
		private void ThisHelpButton_Click(object sender, EventArgs e)
		{
			string Str1 = "Click on any element's symbol to find the element's name, natural " +
				"state at room temperature, and atomic weight. To exit an Element pop-up box, click anywhere on " +
				"the gray box, or the X itself.  You will also note the dynamic display of the Element properties at the " +
				"bottom of the table, whenever you hover the mouse pointer over an Element.\r\n\r\n" +
				"If you know the element name, but not the symbol, look up the symbol by using the Element list " +
				"at the right of the screen.  Then click on that element in the alphabetical list to produce a red " +
				"circle outlining its position on the Periodic Table.  That Element List can also be sorted by any of " +
				"the 4 column headers, just by mouse-clicking on them.\r\n\r\nThe Calculator is available as a Periodic " +
				"Table tool for purposes of computing the percentage of an element or metal derived from a mineral. For " +
				"example, Cinnabar, the primary ore of Mercury, with a formula of HgS, or one atom of or part Mercury for " +
				"each atom of or part Sulfur, multiplied by their respective Atomic Weights of 200 for Mercury (rounded) and 32 " +
				"for Sulfur (rounded) produces a mineral that yields 86% Mercury by weight.";

			MessageBox.Show(Str1, @"Mineral Search", MessageBoxButtons.OK);
		}

		/// <summary>
		/// Styles the grid and rewrites every cell from ChemSymbols in SortArray order. It runs at
		/// startup and after each sort, so a reorder only becomes visible through this call.
		/// </summary>
		private void SetGridView()
		{
			// Headers need EnableHeadersVisualStyles off, which the designer sets, for these
			// colors to take effect.
			DataGridViewCellStyle Style = ChemDataGridView.ColumnHeadersDefaultCellStyle;
			Style.BackColor = VelvovexYellow;
			Style.ForeColor = Color.Black;
			ChemDataGridView.ColumnHeadersDefaultCellStyle = Style;
			// Programmatic mode stops the grid from sorting itself on a header click;
			// ColumnHeaderMouseClick does the sorting through SortArray instead.
			ChemDataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
			ChemDataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;
			ChemDataGridView.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;
			ChemDataGridView.Columns[3].SortMode = DataGridViewColumnSortMode.Programmatic;
			// Widths total 240 pixels, inside the 264-pixel-wide grid docked at the right.
			ChemDataGridView.Columns[0].Width = 30;
			ChemDataGridView.Columns[1].Width = 90;
			ChemDataGridView.Columns[2].Width = 50;
			ChemDataGridView.Columns[3].Width = 70;

			ChemDataGridView.BackgroundColor = Color.White;
			// Selection colors match the normal cell colors, so a clicked row shows no highlight;
			// the ellipse on the picture is what marks the choice.
			ChemDataGridView.DefaultCellStyle.BackColor = Color.White;
			ChemDataGridView.DefaultCellStyle.ForeColor = Color.Black;
			ChemDataGridView.DefaultCellStyle.SelectionBackColor = Color.White;
			ChemDataGridView.DefaultCellStyle.SelectionBackColor = Color.White;
			ChemDataGridView.DefaultCellStyle.SelectionForeColor = Color.Black;

			// Setting RowCount on a grid that already has 103 rows leaves them in place, so the
			// loop just overwrites values. Cells hold strings, and weights are formatted as N5
			// text.
			ChemDataGridView.RowCount = ChemArraySize;
			for (int i = 0; i < ChemArraySize; i++)
			{
				// Row i shows the element whose table index is SortArray[i].
				ChemDataGridView.Rows[i].Cells[0].Value = ChemSymbols[SortArray[i]].Symbol;
				ChemDataGridView.Rows[i].Cells[1].Value = ChemSymbols[SortArray[i]].Name;
				ChemDataGridView.Rows[i].Cells[2].Value = ChemSymbols[SortArray[i]].AtomicNumber.ToString();
				ChemDataGridView.Rows[i].Cells[3].Value = ChemSymbols[SortArray[i]].AtomicWeight.ToString("N5");
			}
		}

		/// <summary>
		/// Clears any ellipse, restores the clean picture, then opens the element pop-up for the
		/// clicked point. A click outside every cell still opens the pop-up, with an empty symbol
		/// and default fields.
		/// </summary>
		private void MainPictureBox_MouseClick(object sender, MouseEventArgs e)
		{
			ArrowPictureBox.Visible = false;

			// The old bitmap is released before it is replaced. OriginalImage is a separate clone,
			// so disposing the displayed image never touches the master copy.
			if (MainPictureBox.Image != null)
				MainPictureBox.Image.Dispose();

			MainPictureBox.Image = (Bitmap)OriginalImage.Clone();

			// The pop-up form is disposed as soon as ShowAt returns.
			using (PeriodTableElemForm ElemForm = new PeriodTableElemForm())
			{
				ChemRectangle TempChem = GetClosestElement(e.X, e.Y);
				Point LocPoint = Location;
				// The form's screen position plus the click offset inside the picture, pushed 70
				// pixels down. A form at (100, 200) and a click at (225, 166) give (325, 436).
				Point TipLoc = new Point(LocPoint.X + e.X, LocPoint.Y + e.Y + 70);
				ElemForm.ShowAt(TempChem.Symbol, TempChem.Name, TempChem.State, TempChem.AtomicWeight.ToString("N5"), TipLoc);
			}
		}

		/// <summary>
		/// Marks the element of the clicked row on the picture; a click in any column uses the Name
		/// in column 1.
		/// </summary>
		private void ChemDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a header click, which ColumnHeaderMouseClick handles instead.
			if (e.RowIndex < 0)
				return;
			if (e.RowIndex >= ChemDataGridView.RowCount)
				return;

			// Column 1 always holds the Name string written by SetGridView, so the cast matches
			// that cell's content.
			DataGridViewCell Cell = ChemDataGridView.Rows[e.RowIndex].Cells[1];
			string Name = (string)Cell.Value;
			SetArrowCapture(Name);
		}

		/// <summary>
		/// Returns the top-left corner of the named element's cell, or (0, 0) when no name matches
		/// exactly.
		/// </summary>
		private Point GetElementLocation(string Name)
		{
			Point Temp = new Point(0, 0);

			for (int i = 0; i < ChemArraySize; i++)
			{
				if (Name == ChemSymbols[i].Name)
				{
					Temp.X = ChemSymbols[i].Left;
					Temp.Y = ChemSymbols[i].Top;
					return Temp;
				}
			}
			// (0, 0) cannot be a real cell, since every Top is at least 67; SetArrowCapture relies
			// on that to detect a miss.
			return Temp;
		}

		/// <summary>
		/// Escape clears any ellipse by restoring the clean picture. KeyPreview is on, so the form
		/// sees the key even while the grid has focus.
		/// </summary>
		private void PeriodicTableForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				ArrowPictureBox.Visible = false;
				if (MainPictureBox.Image != null)
					MainPictureBox.Image.Dispose();
				MainPictureBox.Image = (Bitmap)OriginalImage.Clone();
			}
		}

		/// <summary>
		/// Draws a red ellipse around the named element on a fresh clone of OriginalImage, swaps it
		/// into the picture box, and shows the element in the status label. Unknown names leave
		/// both untouched.
		/// </summary>
		private void SetArrowCapture(string Name)
		{
			Point Loc = new Point(0, 0);
			Loc = GetElementLocation(Name);
			// Y of 0 is the not-found result from GetElementLocation.
			if (Loc.Y == 0)
				return;
			// Shifting by 12 and 6 centers the 50 × 45 ellipse on the 26 × 33 cell. For Iron at
			// (225, 166), the ellipse box starts at (213, 160) and centers on (238, 182.5), the
			// cell's center. The smallest Left and Top are 43 and 67, so the clamps to 0 never
			// apply to this table.
			Loc.X -= 12;
			if (Loc.X < 0)
				Loc.X = 0;
			Loc.Y -= 6;
			if (Loc.Y < 0)
				Loc.Y = 0;

			// Starting from the clean copy means a previous ellipse is never carried over.
			Bitmap Bmp = (Bitmap)OriginalImage.Clone();

			using (Graphics g = Graphics.FromImage(Bmp))
			{
				// Create pen.
				using (Pen blackPen = new Pen(Color.Red, 5))
				{
					// Pen width 5 is centered on the outline, so the ring reaches about 2 pixels
					// beyond the 50 × 45 box.
					g.DrawEllipse(blackPen, Loc.X, Loc.Y, 50, 45);
				}
			}

			// The previous bitmap is disposed only after the new one is fully drawn.
			if (MainPictureBox.Image != null)
				MainPictureBox.Image.Dispose();

			MainPictureBox.Image = Bmp;
			// The name came from the grid and so exists in the table; the label text matches the
			// format used by MouseMove.
			ChemRectangle TempChem = GetElementFromName(Name);
			BottomLabel.Text = TempChem.Symbol + ", " + TempChem.Name + ", " + TempChem.State + ", " + TempChem.AtomicNumber + ", " + TempChem.AtomicWeight.ToString("N5");
		}

		/// <summary>
		/// The menu items route to the same handlers as the toolbar buttons.
		/// </summary>
		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CloseButton_Click(sender, e);
		}

		private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CalculatorButton_Click(sender, e);
		}

		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintButton_Click(sender, e);
		}

		/// <summary>
		/// Maps header column 0 to 3 to the matching sort; any other index does nothing. Every sort
		/// is ascending, and clicking the same header twice leaves the order as it is.
		/// </summary>
		private void ChemDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 0)
				SortBySymbol();
			if (e.ColumnIndex == 1)
				SortByName();
			if (e.ColumnIndex == 2)
				SortByAtomicNumber();
			if (e.ColumnIndex == 3)
				SortByAtomicWeight();
		}

		/// <summary>
		/// Bubble sort of SortArray by symbol, ignoring case, followed by a grid rebuild. It
		/// repeats full passes until one pass makes no swap, so an already sorted array costs a
		/// single pass of 102 comparisons.
		/// </summary>
		public void SortBySymbol()
		{
			bool Swapped = true;

			while (Swapped)
			{
				Swapped = false;
				for (int i = 0; i < ChemArraySize - 1; i++)
				{
					// String.Compare with ignoreCase true is culture-sensitive; "Ag" sorts before
					// "Al", which sorts before "Am".
					int Comp = String.Compare(ChemSymbols[SortArray[i]].Symbol, ChemSymbols[SortArray[i + 1]].Symbol, true);
					if (Comp > 0)
					{
						int Temp = SortArray[i];
						SortArray[i] = SortArray[i + 1];
						SortArray[i + 1] = Temp;
						Swapped = true;
					}
				}
			}
			SetGridView();
		}

		/// <summary>
		/// Same bubble sort keyed on Name. Only adjacent items that compare greater are swapped, so
		/// names that compare equal keep their previous relative order.
		/// </summary>
		public void SortByName()
		{
			bool Swapped = true;

			while (Swapped)
			{
				Swapped = false;
				for (int i = 0; i < ChemArraySize - 1; i++)
				{
					int Comp = String.Compare(ChemSymbols[SortArray[i]].Name, ChemSymbols[SortArray[i + 1]].Name, true);
					if (Comp > 0)
					{
						int Temp = SortArray[i];
						SortArray[i] = SortArray[i + 1];
						SortArray[i + 1] = Temp;
						Swapped = true;
					}
				}
			}
			SetGridView();
		}

		/// <summary>
		/// Sorts by AtomicWeight, starting from whatever order the last sort left. The sort is
		/// stable, so equal weights keep that order: Po and At are both 210, Bk and Cm both 247, Es
		/// and No both 254. Weight order differs from number order here; Iodine at 126.904 lands
		/// before Tellurium at 127.6, and Potassium at 39.102 before Argon at 39.948.
		/// </summary>
		public void SortByAtomicWeight()
		{
			bool Swapped = true;

			while (Swapped)
			{
				Swapped = false;
				for (int i = 0; i < ChemArraySize - 1; i++)
				{
					// Strict greater-than means equal weights are never swapped, which is what
					// keeps the sort stable.
					if (ChemSymbols[SortArray[i]].AtomicWeight > ChemSymbols[SortArray[i + 1]].AtomicWeight)
					{
						int Temp = SortArray[i];
						SortArray[i] = SortArray[i + 1];
						SortArray[i + 1] = Temp;
						Swapped = true;
					}
				}
			}
			SetGridView();
		}
		/// <summary>
		/// Sorting by atomic number gives 1 to 103 in sequence. The startup order differs from
		/// this, because the table is stored in layout order with elements 57 to 71 and 89 to 103
		/// near the end.
		/// </summary>
		public void SortByAtomicNumber()
		{
			bool Swapped = true;

			while (Swapped)
			{
				Swapped = false;
				for (int i = 0; i < ChemArraySize - 1; i++)
				{
					if (ChemSymbols[SortArray[i]].AtomicNumber > ChemSymbols[SortArray[i + 1]].AtomicNumber)
					{
						int Temp = SortArray[i];
						SortArray[i] = SortArray[i + 1];
						SortArray[i + 1] = Temp;
						Swapped = true;
					}
				}
			}
			SetGridView();
		}

		/// <summary>
		/// Delegates to the toolbar help handler, so both show the same message.
		/// </summary>
		private void helpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ThisHelpButton_Click(sender, e);
		}
	}
}
