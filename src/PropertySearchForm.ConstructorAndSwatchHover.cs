/*
 * Sets up the mineral property search form and handles its small interactions. The constructor
 * builds the controls, tooltips and an extra Zoom menu. The colour, streak and luster picture
 * boxes swap an "active" and a "passive" bitmap as the mouse enters and leaves them. Zooming
 * scales the whole form by 5% per step. Scaling up is refused when the enlarged form would pass
 * the screen's working area. Scaling down stops once the width drops below the width recorded when
 * the form was first shown. A form-level KeyDown handler maps Ctrl+letter to tab pages and
 * Alt+letter to the picture boxes on whichever tab is visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MineralSearch
{
	public partial class PropertySearchForm:System.Windows.Forms.Form
	{
		// The following is the size of the screen at 100%.
		private int OriginalFormWidth = 800;


		/// <summary>
		/// Order matters here: InitializeComponent must run first so that every control named below
		/// exists before tooltips are attached and before the Zoom menu is added to MainMenuStrip.
		/// </summary>
		public PropertySearchForm ()
		{
			// This call is required by the designer.
			InitializeComponent ();
			
			// Add any initialization after the InitializeComponent() call.
			VelvovexYellow = Color.FromArgb (255, 255, 255, 128);
			VelvovexGreenish = Color.FromArgb (255, 0, 64, 64);
			// Runs after InitializeComponent and after both colours are assigned, so it works on
			// existing controls and sees the set colour values.
			SetupAllComponents ();
			AddChemicalElementsToList ();
			
			// Create the tool tip.
			ToolTip1 = new System.Windows.Forms.ToolTip ();
			// Set up the delays for the ToolTip.
			ToolTip1.AutoPopDelay = 5000;
			// Delays are in milliseconds. A tip appears after hovering for 1 s and stays for 5 s.
			// Moving to another control with a tip shows that tip after 0.5 s.
			ToolTip1.InitialDelay = 1000;
			ToolTip1.ReshowDelay = 500;
			ToolTip1.OwnerDraw = false;
			// With OwnerDraw off, the tooltip is drawn by the system, in the balloon shape.
			ToolTip1.IsBalloon = true;
			
			// Add the ToolTip to the buttons.
			ToolTip1.SetToolTip (this.CloseButton, "Close this screen");
			ToolTip1.SetToolTip (this.ClearSearchButton, "Clear Search");
			ToolTip1.SetToolTip (this.CalculatorButton, "Calculator");
			ToolTip1.SetToolTip (this.GlossaryButton, "Glossary");
			ToolTip1.SetToolTip (this.PrintButton, "Print");
			ToolTip1.SetToolTip (this.ShowHelpButton, "Help");

			// Add the ToolTip to the combobox and checkboxes.
			string ToolTipString =
				"Checking the positive or negative checkboxes will limit the\r\n" +
				" search to that particular sign only. If you are not sure of\r\n" +
				" the sign, leave these unchecked.";
			// Both sign checkboxes share one explanatory text, so edit ToolTipString to change
			// both tips.
			ToolTip1.SetToolTip (this.BiReNegativeCheckBox, ToolTipString);
			ToolTip1.SetToolTip (this.BiRePositiveCheckBox, ToolTipString);
			ToolTip1.SetToolTip (this.ConductMetalCheckBox, "Check if this is metallic.");

			// Need to Add Zoom to Main Menu.
			AddZoomMenu ();
		}

		/// <summary>
		/// These menu handlers only delegate, so the Zoom menu and the Ctrl+plus / Ctrl+minus keys
		/// in PropertySearchForm_KeyDown share one scaling path.
		/// </summary>
		void ZoomMenuPlus_Click (object sender, System.EventArgs e)
		{
			ScaleScreenUp ();
		}
		void ZoomMenuMinus_Click (object sender, System.EventArgs e)
		{
			ScaleScreenDown ();
		}
		void ZoomHelpMenu_Click (object sender, System.EventArgs e)
		{
			string Message = "While this program is designed for a small screen, you can use this zoom menu" +
				" to enlarge or reduce the program screen sizes." +
				" You can also use the Control + and Control - keys on your keyboard to zoom in or out.";
			MessageBox.Show (Message, "Mineral Search", MessageBoxButtons.OK);
		}
		/// <summary>
		/// Builds one top-level "Zoom" item with three sub-items and wires their Click events. The
		/// '&amp;' in each Text marks the access key: Alt+Z opens the menu, then I, O or H picks an
		/// item.
		/// </summary>
		private void AddZoomMenu ()
		{
			ToolStripMenuItem ZoomMenu = new ToolStripMenuItem ();
			ToolStripMenuItem ZoomMenuPlus = new ToolStripMenuItem ();
			ToolStripMenuItem ZoomMenuMinus = new ToolStripMenuItem ();
			ToolStripMenuItem ZoomHelpMenu = new ToolStripMenuItem ();
			ZoomMenu.Text = "             &Zoom";  // Leave space to right align new top item.
			ZoomMenuPlus.Text = "Zoom &In";
			ZoomMenuMinus.Text = "Zoom &Out";
			ZoomHelpMenu.Text = "Zoom &Help";
			ZoomMenuPlus.Click += ZoomMenuPlus_Click;
			ZoomMenuMinus.Click += ZoomMenuMinus_Click;
			ZoomHelpMenu.Click += ZoomHelpMenu_Click;
			// Add appends at the end of the strip, so Zoom sits after the items already placed
			// there. MainMenuStrip must refer to a menu strip by this point.
			MainMenuStrip.Items.Add (ZoomMenu);
			ZoomMenu.DropDownItems.AddRange (new ToolStripItem[] {
				ZoomMenuPlus,
				ZoomMenuMinus,
				ZoomHelpMenu
			});
		}


		
		
		// Mouse Events for Color PictureBoxes.
		private void ColorRedPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			// Every hover pair below follows the same pattern. MouseEnter shows the Active bitmap
			// and MouseLeave restores the Passive one. Both bitmaps of each pair must be loaded
			// before the mouse can reach the box.
			ColorRedPictureBox.Image = ColorRedActiveBitmap;
		}
		private void ColorRedPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorRedPictureBox.Image = ColorRedPassiveBitmap;
		}
		private void ColorOrangePictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorOrangePictureBox.Image = ColorOrangeActiveBitmap;
		}
		private void ColorOrangePictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorOrangePictureBox.Image = ColorOrangePassiveBitmap;
		}
		private void ColorBlackPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorBlackPictureBox.Image = ColorBlackActiveBitmap;
		}
		private void ColorBlackPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorBlackPictureBox.Image = ColorBlackPassiveBitmap;
		}
		private void ColorYellowPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorYellowPictureBox.Image = ColorYellowActiveBitmap;
		}
		private void ColorYellowPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorYellowPictureBox.Image = ColorYellowPassiveBitmap;
		}
		private void ColorVioletPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorVioletPictureBox.Image = ColorVioletActiveBitmap;
		}
		private void ColorVioletPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorVioletPictureBox.Image = ColorVioletPassiveBitmap;
		}
		private void ColorGrayPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorGrayPictureBox.Image = ColorGrayActiveBitmap;
		}
		private void ColorGrayPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorGrayPictureBox.Image = ColorGrayPassiveBitmap;
		}
		private void ColorBrownPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorBrownPictureBox.Image = ColorBrownActiveBitmap;
		}
		private void ColorBrownPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorBrownPictureBox.Image = ColorBrownPassiveBitmap;
		}
		private void ColorBluePictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorBluePictureBox.Image = ColorBlueActiveBitmap;
		}
		private void ColorBluePictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorBluePictureBox.Image = ColorBluePassiveBitmap;
		}
		private void ColorGreenPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorGreenPictureBox.Image = ColorGreenActiveBitmap;
		}
		private void ColorGreenPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorGreenPictureBox.Image = ColorGreenPassiveBitmap;
		}
		private void ColorWhitePictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorWhitePictureBox.Image = ColorWhiteActiveBitmap;
		}
		private void ColorWhitePictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorWhitePictureBox.Image = ColorWhitePassiveBitmap;
		}
		private void ColorColorlessPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			ColorColorlessPictureBox.Image = ColorColorlessActiveBitmap;
		}
		private void ColorColorlessPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			ColorColorlessPictureBox.Image = ColorColorlessPassiveBitmap;
		}
		
		
		// Mouse Events for Streak PictureBoxes.
		private void StreakRedPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			// Same hover swap for the streak boxes. The order of the Enter and Leave handlers in
			// the file has no effect.
			StreakRedPictureBox.Image = StreakRedActiveBitmap;
		}
		private void StreakRedPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakRedPictureBox.Image = StreakRedPassiveBitmap;
		}
		private void StreakOrangePictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakOrangePictureBox.Image = StreakOrangePassiveBitmap;
		}
		private void StreakOrangePictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakOrangePictureBox.Image = StreakOrangeActiveBitmap;
		}
		private void StreakBlackPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakBlackPictureBox.Image = StreakBlackActiveBitmap;
		}
		private void StreakBlackPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakBlackPictureBox.Image = StreakBlackPassiveBitmap;
		}
		private void StreakYellowPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakYellowPictureBox.Image = StreakYellowActiveBitmap;
		}
		private void StreakYellowPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakYellowPictureBox.Image = StreakYellowPassiveBitmap;
		}
		private void StreakVioletPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakVioletPictureBox.Image = StreakVioletActiveBitmap;
		}
		private void StreakVioletPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakVioletPictureBox.Image = StreakVioletPassiveBitmap;
		}
		private void StreakGrayPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakGrayPictureBox.Image = StreakGrayActiveBitmap;
		}
		private void StreakGrayPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakGrayPictureBox.Image = StreakGrayPassiveBitmap;
		}
		private void StreakBrownPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakBrownPictureBox.Image = StreakBrownActiveBitmap;
		}
		private void StreakBrownPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakBrownPictureBox.Image = StreakBrownPassiveBitmap;
		}
		private void StreakBluePictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakBluePictureBox.Image = StreakBlueActiveBitmap;
		}
		private void StreakBluePictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakBluePictureBox.Image = StreakBluePassiveBitmap;
		}
		private void StreakGreenPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakGreenPictureBox.Image = StreakGreenActiveBitmap;
		}
		private void StreakGreenPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakGreenPictureBox.Image = StreakGreenPassiveBitmap;
		}
		private void StreakWhitePictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakWhitePictureBox.Image = StreakWhiteActiveBitmap;
		}
		private void StreakWhitePictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakWhitePictureBox.Image = StreakWhitePassiveBitmap;
		}
		private void StreakColorlessPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			StreakColorlessPictureBox.Image = StreakColorlessActiveBitmap;
		}
		private void StreakColorlessPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			StreakColorlessPictureBox.Image = StreakColorlessPassiveBitmap;
		}
		
		/// <summary>
		/// Computes the form's current right and bottom edges in screen coordinates (location plus
		/// size) and multiplies them by the factor. It then compares them with the primary screen's
		/// working-area width and height. Example: a form at (100, 50) sized 800x600 has right 900
		/// and bottom 650. With 1.05 these become 945 and 682.5, which fit a 1920x1040 working
		/// area. Because the location is part of the product, a form far from the top-left corner
		/// fails sooner than the same form near (1, 1).
		/// </summary>
		private bool ScaleFitsInScreen (float ScaleBy)
		{
			// We need to see if this scaling will fit in the screen.
			// Get the screen resolution.
			Screen PrimaryScreen = Screen.PrimaryScreen;
			Rectangle s = PrimaryScreen.WorkingArea;
			Size CurrentFormSize = this.Size;
			Point CurrentFormLocation = this.Location;
			float ScreenBottom = CurrentFormLocation.Y + CurrentFormSize.Height;
			float ScreenRight = CurrentFormLocation.X + CurrentFormSize.Width;
			float NewScreenBottom = ScreenBottom * ScaleBy;
			float NewScreenRight = ScreenRight * ScaleBy;
			if (NewScreenBottom > s.Height) {
				return false;
			}
			if (NewScreenRight > s.Width) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Grows the form by 5%. If the grown form would not fit where it is, the form is first
		/// moved to (1, 1) and the check is repeated. If it still does not fit, nothing is scaled,
		/// but the form stays at its new location.
		/// </summary>
		private void ScaleScreenUp ()
		{
			Point CurrentLocation = this.Location;
			// Form might not fit in display because it can be large.
			Point NewFormLocation = new Point (1, 1);
			const float ScaleByUp = 1.05f;
			if (!ScaleFitsInScreen (ScaleByUp)) {
				this.Location = NewFormLocation;
			}
			// If the form will still not fit, simply return with no action.
			if (!ScaleFitsInScreen (ScaleByUp)) {
				return;
			}
			SizeF CurrentScale = new SizeF (ScaleByUp, ScaleByUp);
			// Control.Scale resizes the form and rescales its child controls by the same factor.
			this.Scale (CurrentScale);
			
		}

		/// <summary>
		/// Shrinks the form by 5% unless its width is already below OriginalFormWidth. The check
		/// happens before scaling, so the form can end one step under the floor. Example: with a
		/// floor of 800, a width of 820 passes and becomes 779. The next press stops because 779
		/// &lt; 800.
		/// </summary>
		private void ScaleScreenDown ()
		{
			// We do not allow the screen to get smaller than the first layout.
			Size CurrentSize = this.Size;
			const float ScaleDown = 0.95f;
			// OriginalFormWidth starts at 800 and is replaced by the real width in
			// PropertySearchForm_Shown.
			if (this.Size.Width < OriginalFormWidth) {
				return;
			}
			SizeF CurrentScale = new SizeF (ScaleDown, ScaleDown);
			this.Scale (CurrentScale);
		}

		/// <summary>
		/// Ctrl combinations are checked first. Ctrl+plus and Ctrl+minus zoom. Each Ctrl+letter
		/// selects a tab page and returns, so with Ctrl and Alt both held, a letter listed here
		/// wins over the Alt shortcuts below. The Alt blocks then act only on the tab page that is
		/// currently Visible.
		/// </summary>
		private void PropertySearchForm_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Shortcut keys for zooming and switching tabs.
			// These work regardless of keyboard focus.
			// Zooming.
			if (e.Control) {
				// The zoom branches do not return. Processing falls through to the Alt checks,
				// none of which test the plus or minus keys.
				if (e.KeyCode == Keys.Oemplus) {
					ScaleScreenUp ();
				}
				if (e.KeyCode == Keys.OemMinus) {
					ScaleScreenDown ();
				}
				if (e.KeyCode == Keys.K) {
					MainTabControl.SelectedTab = this.StreakTabPage;
					return;
				}
				if (e.KeyCode == Keys.S) {
					MainTabControl.SelectedTab = this.SpecGravTabPage;
					return;
				}
				if (e.KeyCode == Keys.H) {
					MainTabControl.SelectedTab = this.MohsHardnessTabPage;
					return;
				}
				if (e.KeyCode == Keys.R) {
					MainTabControl.SelectedTab = this.RefractiveIndexTabPage;
					return;
				}
				if (e.KeyCode == Keys.C) {
					MainTabControl.SelectedTab = this.ColorTabPage;
					return;
				}
				if (e.KeyCode == Keys.L) {
					MainTabControl.SelectedTab = this.LusterTabPage;
					return;
				}
				if (e.KeyCode == Keys.Y) {
					MainTabControl.SelectedTab = this.CrystalSystemTabPage;
					return;
				}
				// Ctrl+F also moves focus to the element text box, so typing can start at once on
				// the formula tab.
				if (e.KeyCode == Keys.F) {
					MainTabControl.SelectedTab = this.FormulaTabPage;
					this.ChemicalElementTextBox.Focus ();
					return;
				}
				if (e.KeyCode == Keys.G) {
					MainTabControl.SelectedTab = this.GroupTabPage;
					return;
				}
				if (e.KeyCode == Keys.T) {
					MainTabControl.SelectedTab = this.TestsTabPage;
					return;
				}
				if (e.KeyCode == Keys.A) {
					MainTabControl.SelectedTab = this.LocaleTabPage;
					return;
				}
				if (e.KeyCode == Keys.U) {
					MainTabControl.SelectedTab = this.UserNotesTabPage;
					return;
				}
				if (e.KeyCode == Keys.O) {
					MainTabControl.SelectedTab = this.ConductivityTabPage;
					return;
				}
				if (e.KeyCode == Keys.B) {
					MainTabControl.SelectedTab = this.BirefringenceTabPage;
					return;
				}
				if (e.KeyCode == Keys.D) {
					MainTabControl.SelectedTab = this.DispersionTabPage;
					return;
				}
			}
			
			// Only the selected tab's page is Visible. The same Alt letter can therefore mean
			// different things: Alt+R picks red streak, red colour or resinous luster, depending
			// on the open tab.
			if (FormulaTabPage.Visible) {
				if (e.Alt) {
					if (e.KeyCode == Keys.E) {
						ChemicalElementTextBox.Select ();
						return;
					}
					if (e.KeyCode == Keys.Y) {
						ChemicalSymbolTextBox.Select ();
						return;
					}
				}
			}
			if (StreakTabPage.Visible) {
				if (e.Alt) {
					if (e.KeyCode == Keys.R) {
						// The KeyEventArgs is passed on as a plain EventArgs.
						// StreakRedPictureBox_Click below ignores both sender and e, so this acts
						// exactly like a mouse click on that box.
						StreakRedPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.G) {
						StreakGreenPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.A) {
						StreakGrayPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.V) {
						StreakVioletPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.K) {
						StreakBlackPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.C) {
						StreakColorlessPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.W) {
						StreakWhitePictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.B) {
						StreakBluePictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.N) {
						StreakBrownPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.Y) {
						StreakYellowPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.O) {
						StreakOrangePictureBox_Click (sender, e);
						return;
					}
				}
			}
			if (ColorTabPage.Visible) {
				if (e.Alt) {
					if (e.KeyCode == Keys.R) {
						ColorRedPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.G) {
						ColorGreenPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.A) {
						ColorGrayPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.V) {
						ColorVioletPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.K) {
						ColorBlackPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.C) {
						ColorColorlessPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.W) {
						ColorWhitePictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.B) {
						ColorBluePictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.N) {
						ColorBrownPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.Y) {
						ColorYellowPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.O) {
						ColorOrangePictureBox_Click (sender, e);
						return;
					}
				}
			}
			if (LusterTabPage.Visible) {
				if (e.Alt) {
					if (e.KeyCode == Keys.W) {
						LusterWaxyPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.V) {
						LusterVitreousPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.P) {
						LusterPearlyPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.I) {
						LusterSilkyPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.U) {
						LusterDullPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.E) {
						LusterEarthyPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.M) {
						LusterMetallicPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.R) {
						LusterResinousPictureBox_Click (sender, e);
						return;
					}
					if (e.KeyCode == Keys.G) {
						LusterGreasyPictureBox_Click (sender, e);
						return;
					}
					// This is the last check in the method, so the missing return changes nothing.
					if (e.KeyCode == Keys.A) {
						LusterAdamantinePictureBox_Click (sender, e);
					}
				}
			}
		}

		/// <summary>
		/// Shared by a mouse click on the red streak box and by Alt+R on the streak tab. It passes
		/// the colour name as a string to UpdateStreakSearch.
		/// </summary>
		private void StreakRedPictureBox_Click (object sender, System.EventArgs e)
		{
			// No event arguments needed.
			UpdateStreakSearch ("Red");
		}

		
		// Mouse Events for Luster PictureBoxes.
		private void LusterAdamantinePictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			// Same hover swap for the luster boxes as for the colour and streak boxes above.
			LusterAdamantinePictureBox.Image = LusterAdamantineActiveBitmap;
		}
		private void LusterAdamantinePictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterAdamantinePictureBox.Image = LusterAdamantinePassiveBitmap;
		}
		private void LusterGreasyPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterGreasyPictureBox.Image = LusterGreasyActiveBitmap;
		}
		private void LusterGreasyPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterGreasyPictureBox.Image = LusterGreasyPassiveBitmap;
		}
		private void LusterResinousPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterResinousPictureBox.Image = LusterResinousActiveBitmap;
		}
		private void LusterResinousPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterResinousPictureBox.Image = LusterResinousPassiveBitmap;
		}
		private void LusterDullPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterDullPictureBox.Image = LusterDullActiveBitmap;
		}
		private void LusterDullPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterDullPictureBox.Image = LusterDullPassiveBitmap;
		}
		private void LusterMetallicPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterMetallicPictureBox.Image = LusterMetallicActiveBitmap;
		}
		private void LusterMetallicPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterMetallicPictureBox.Image = LusterMetallicPassiveBitmap;
		}
		private void LusterSilkyPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterSilkyPictureBox.Image = LusterSilkyActiveBitmap;
		}
		private void LusterSilkyPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterSilkyPictureBox.Image = LusterSilkyPassiveBitmap;
		}
		private void LusterEarthyPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterEarthyPictureBox.Image = LusterEarthyActiveBitmap;
		}
		private void LusterEarthyPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterEarthyPictureBox.Image = LusterEarthyPassiveBitmap;
		}
		private void LusterPearlyPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterPearlyPictureBox.Image = LusterPearlyActiveBitmap;
		}
		private void LusterPearlyPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterPearlyPictureBox.Image = LusterPearlyPassiveBitmap;
		}
		private void LusterVitreousPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterVitreousPictureBox.Image = LusterVitreousActiveBitmap;
		}
		private void LusterVitreousPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterVitreousPictureBox.Image = LusterVitreousPassiveBitmap;
		}
		private void LusterWaxyPictureBox_MouseEnter (object sender, System.EventArgs e)
		{
			LusterWaxyPictureBox.Image = LusterWaxyActiveBitmap;
		}
		private void LusterWaxyPictureBox_MouseLeave (object sender, System.EventArgs e)
		{
			LusterWaxyPictureBox.Image = LusterWaxyPassiveBitmap;
		}
		
		/// <summary>
		/// Runs when the form is shown. The FormShownOnce flag makes sure only the first run
		/// records the width. The BrowseForm check only warns and does not stop the rest of the
		/// method. GuideTimer is then started with a 100 ms interval on every run of this handler.
		/// </summary>
		private void PropertySearchForm_Shown (object sender, System.EventArgs e)
		{
			// Perform this when the form is first shown.
			if (!FormShownOnce) {
				FormShownOnce = true;
				Size FormSize = Size;
				// Replaces the 800 default with the width the form actually has on first display,
				// so the zoom-out floor in ScaleScreenDown matches the real first layout.
				OriginalFormWidth = FormSize.Width;
			}
			if (BrowseForm == null) {
				MessageBox.Show ("This is a bug in the Property Search screen. BrowseForm is null.", "Mineral Search",
				                MessageBoxButtons.OK);
			}
			GuideTimer.Interval = 100;
			GuideTimer.Enabled = true;
		}

		private void CloseButton_Click (object sender, System.EventArgs e)
		{
			// Just close this form.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// DialogResult is set before Close, so a caller that opened this form with ShowDialog
			// receives Cancel.
			this.Close ();
		}

		private void SpecGravTrackBar_ValueChanged (object sender, System.EventArgs e)
		{
			// The track bar holds specific gravity in hundredths, as an integer. Example: a value
			// of 265 becomes 2.65, shown as "2.65". The "N2" format always shows two decimals and
			// uses the current culture's separators.
			double NewSpecGrav = this.SpecGravTrackBar.Value;
			NewSpecGrav /= 100;
			this.SpecGravTextBox.Text = NewSpecGrav.ToString ("N2");
		}
		private void SpecGravPercentTrackBar_ValueChanged (object sender, System.EventArgs e)
		{
			// The percentage track bar value is shown unchanged, as a whole number, through the
			// "N0" format.
			double NewPercent = this.SpecGravPercentTrackBar.Value;
			this.SpecGravPercentTextBox.Text = NewPercent.ToString ("N0");
		}
		
		private void ClearSearchButton_Click (object sender, System.EventArgs e)
		{
			// The button only delegates, so any other caller of ClearSearch resets the search in
			// the same way.
			ClearSearch ();
		}
	}
}
