/*
 * Loads the button images for the property search form from embedded resources, keeps the
 * conductivity criterion in step with its track bars, text boxes and Metal check box, paints the
 * owner-drawn tab headers, sends menu items to the matching buttons, and runs the chemical element
 * picker. Conductivity input moves from a track bar or typed text into ConductivityTextBox or
 * ConductivityAllowTextBox. Each text change runs SetConductivityCritText, which writes
 * SearchSpec.Conductivity, ConductivityVariance and Metal and rebuilds the summary in
 * CritCondTextBox. The Leave handlers reformat the typed text, which fires that recalculation
 * again. The element picker uses one grid, filled once from the periodic table: typing a name or
 * symbol moves the grid's current row, and Enter, a double click or the Add button appends that
 * row's symbol to ChemicalElementAddedTextBox and SearchSpec.ChemFormula.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Linq;
namespace MineralSearch
{
	public partial class PropertySearchForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads each Active/Passive bitmap pair into its two fields and puts the Passive one into
		/// the matching picture box, so every luster, color and streak box starts with its Passive
		/// image. The Active bitmaps are only stored here. The six property pictures at the end get
		/// one image each and keep no field of their own.
		/// </summary>
		private void ReadImagesFromResources()
		{
			// One try covers every load, so the first resource that fails stops all the loads
			// after it. Boxes loaded before it keep their images, the ones after keep whatever
			// they had, and the user sees a single message.
			try
			{
				// Get the current assembly
				Assembly currentAssembly;
				// GetManifestResourceStream matches the full resource name exactly, including the
				// case of the extension, so the lowercase ".jpg" on the conductivity image and
				// ".bmp" on the streak images must match the embedded files. An unknown name
				// returns null, and building a Bitmap from null throws into the catch below.
				currentAssembly = Assembly.GetExecutingAssembly();
				// One stream variable is reused for every resource. GDI+ needs the stream behind a
				// stream-built Bitmap to stay open for as long as the bitmap is used, so these
				// streams must not be disposed while the images are in use.
				System.IO.Stream io;
				
				// Read images from execution assembly:
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.AdamantineActive.JPG");
				LusterAdamantineActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.AdamantinePassive.JPG");
				LusterAdamantinePassiveBitmap = new Bitmap(io);
				LusterAdamantinePictureBox.Image = LusterAdamantinePassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.GreasyActive.JPG");
				LusterGreasyActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.GreasyPassive.JPG");
				LusterGreasyPassiveBitmap = new Bitmap(io);
				LusterGreasyPictureBox.Image = LusterGreasyPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.ResinousActive.JPG");
				LusterResinousActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.ResinousPassive.JPG");
				LusterResinousPassiveBitmap = new Bitmap(io);
				LusterResinousPictureBox.Image = LusterResinousPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.DullActive.JPG");
				LusterDullActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.DullPassive.JPG");
				LusterDullPassiveBitmap = new Bitmap(io);
				LusterDullPictureBox.Image = LusterDullPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.MetallicActive.JPG");
				LusterMetallicActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.MetallicPassive.JPG");
				LusterMetallicPassiveBitmap = new Bitmap(io);
				LusterMetallicPictureBox.Image = LusterMetallicPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.SilkyActive.JPG");
				LusterSilkyActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.SilkyPassive.JPG");
				LusterSilkyPassiveBitmap = new Bitmap(io);
				LusterSilkyPictureBox.Image = LusterSilkyPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.EarthyActive.JPG");
				LusterEarthyActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.EarthyPassive.JPG");
				LusterEarthyPassiveBitmap = new Bitmap(io);
				LusterEarthyPictureBox.Image = LusterEarthyPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.PearlyActive.JPG");
				LusterPearlyActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.PearlyPassive.JPG");
				LusterPearlyPassiveBitmap = new Bitmap(io);
				LusterPearlyPictureBox.Image = LusterPearlyPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.VitreousActive.JPG");
				LusterVitreousActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.VitreousPassive.JPG");
				LusterVitreousPassiveBitmap = new Bitmap(io);
				LusterVitreousPictureBox.Image = LusterVitreousPassiveBitmap;
								
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.WaxyActive.JPG");
				LusterWaxyActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.WaxyPassive.JPG");
				LusterWaxyPassiveBitmap = new Bitmap(io);
				LusterWaxyPictureBox.Image = LusterWaxyPassiveBitmap;
								
				// The color buttons follow the same Active/Passive pattern as the luster buttons
				// above.
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.RedActive.JPG");
				ColorRedActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.RedPassive.JPG");
				ColorRedPassiveBitmap = new Bitmap(io);
				ColorRedPictureBox.Image = ColorRedPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.OrangeActive.JPG");
				ColorOrangeActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.OrangePassive.JPG");
				ColorOrangePassiveBitmap = new Bitmap(io);
				ColorOrangePictureBox.Image = ColorOrangePassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.BlackActive.JPG");
				ColorBlackActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.BlackPassive.JPG");
				ColorBlackPassiveBitmap = new Bitmap(io);
				ColorBlackPictureBox.Image = ColorBlackPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.YellowActive.JPG");
				ColorYellowActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.YellowPassive.JPG");
				ColorYellowPassiveBitmap = new Bitmap(io);
				ColorYellowPictureBox.Image = ColorYellowPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.VioletActive.JPG");
				ColorVioletActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.VioletPassive.JPG");
				ColorVioletPassiveBitmap = new Bitmap(io);
				ColorVioletPictureBox.Image = ColorVioletPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.GrayActive.JPG");
				ColorGrayActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.GrayPassive.JPG");
				ColorGrayPassiveBitmap = new Bitmap(io);
				ColorGrayPictureBox.Image = ColorGrayPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.BrownActive.JPG");
				ColorBrownActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.BrownPassive.JPG");
				ColorBrownPassiveBitmap = new Bitmap(io);
				ColorBrownPictureBox.Image = ColorBrownPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.BlueActive.JPG");
				ColorBlueActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.BluePassive.JPG");
				ColorBluePassiveBitmap = new Bitmap(io);
				ColorBluePictureBox.Image = ColorBluePassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.GreenActive.JPG");
				ColorGreenActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.GreenPassive.JPG");
				ColorGreenPassiveBitmap = new Bitmap(io);
				ColorGreenPictureBox.Image = ColorGreenPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.WhiteActive.JPG");
				ColorWhiteActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.WhitePassive.JPG");
				ColorWhitePassiveBitmap = new Bitmap(io);
				ColorWhitePictureBox.Image = ColorWhitePassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.ColorlessActive.JPG");
				ColorColorlessActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.ColorlessPassive.JPG");
				ColorColorlessPassiveBitmap = new Bitmap(io);
				ColorColorlessPictureBox.Image = ColorColorlessPassiveBitmap;
				
				// The streak images are bitmaps rather than JPEGs, so their names end in ".bmp".
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakRedActive.bmp");
				StreakRedActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakRedPassive.bmp");
				StreakRedPassiveBitmap = new Bitmap(io);
				StreakRedPictureBox.Image = StreakRedPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakOrangeActive.bmp");
				StreakOrangeActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakOrangePassive.bmp");
				StreakOrangePassiveBitmap = new Bitmap(io);
				StreakOrangePictureBox.Image = StreakOrangePassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakBlackActive.bmp");
				StreakBlackActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakBlackPassive.bmp");
				StreakBlackPassiveBitmap = new Bitmap(io);
				StreakBlackPictureBox.Image = StreakBlackPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakYellowActive.bmp");
				StreakYellowActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakYellowPassive.bmp");
				StreakYellowPassiveBitmap = new Bitmap(io);
				StreakYellowPictureBox.Image = StreakYellowPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakVioletActive.bmp");
				StreakVioletActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakVioletPassive.bmp");
				StreakVioletPassiveBitmap = new Bitmap(io);
				StreakVioletPictureBox.Image = StreakVioletPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakGrayActive.bmp");
				StreakGrayActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakGrayPassive.bmp");
				StreakGrayPassiveBitmap = new Bitmap(io);
				StreakGrayPictureBox.Image = StreakGrayPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakBrownActive.bmp");
				StreakBrownActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakBrownPassive.bmp");
				StreakBrownPassiveBitmap = new Bitmap(io);
				StreakBrownPictureBox.Image = StreakBrownPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakBlueActive.bmp");
				StreakBlueActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakBluePassive.bmp");
				StreakBluePassiveBitmap = new Bitmap(io);
				StreakBluePictureBox.Image = StreakBluePassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakGreenActive.bmp");
				StreakGreenActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakGreenPassive.bmp");
				StreakGreenPassiveBitmap = new Bitmap(io);
				StreakGreenPictureBox.Image = StreakGreenPassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakWhiteActive.bmp");
				StreakWhiteActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakWhitePassive.bmp");
				StreakWhitePassiveBitmap = new Bitmap(io);
				StreakWhitePictureBox.Image = StreakWhitePassiveBitmap;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakColorlessActive.bmp");
				StreakColorlessActiveBitmap = new Bitmap(io);
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.StreakColorlessPassive.bmp");
				StreakColorlessPassiveBitmap = new Bitmap(io);
				StreakColorlessPictureBox.Image = StreakColorlessPassiveBitmap;
				
				// These six pictures are only displayed and have no Active counterpart.
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.SpecificGravity.JPG");
				Bitmap	sg;
				
				sg = new Bitmap(io);
				SpecGravPictureBox.Image = sg;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.Dispersion.JPG");
				Bitmap dp;
				
				dp = new Bitmap(io);
				DispersionPictureBox.Image = dp;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.Hardness.JPG");
				Bitmap hd;
				
				hd = new Bitmap(io);
				HardnessPictureBox.Image = hd;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.RefractiveIndex.JPG");
				Bitmap rf;
				
				rf = new Bitmap(io);
				RefractPictureBox.Image = rf;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.Birefringence.JPG");
				Bitmap br;
				
				br = new Bitmap(io);
				BiRefringePictureBox.Image = br;
				
				io = currentAssembly.GetManifestResourceStream("MineralSearch.Resources.Conductivity.jpg");
				Bitmap cp;
				
				cp = new Bitmap(io);
				ConductivityPictureBox.Image = cp;
			}
			catch (Exception ex)
			{
				// The message ends with the exception's own text, so a missing or unreadable
				// resource can be identified from the report.
				MessageBox.Show("There was an unexpected error:\r\n\r\n" + "Please report this error message " + "to Technical Support and report exactly what events " + "happened immediately before this error. We need to know " + "exactly which button was pressed, which window was open, " + "et cetera, in order to reproduce (exactly) the problem " + "for evaluation. Thank you.\r\n\r\n" + "Could not read button images from resources for property search screen." + "\r\n" + ex.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// The track bar holds tenths as an integer: a value of 7 becomes 0.7, is formatted as
		/// "0.7" and then passed through RemoveLeadingZero. Writing Text raises TextChanged, which
		/// recalculates the criterion.
		/// </summary>
		private void ConductivityAllowTrackBar_ValueChanged(System.Object sender, System.EventArgs e)
		{
			double cp;
			
			cp = ConductivityAllowTrackBar.Value;
			cp /= 10.0;
			ConductivityAllowTextBox.Text = RemoveLeadingZero(cp.ToString("N1"));
		}
		/// <summary>
		/// A value of 35 becomes 3.5 and is shown as "M 3.5" when the Metal box is checked.
		/// SetConductivityCritText and the Leave handler look for that "M" prefix.
		/// </summary>
		private void ConductivityTrackBar_ValueChanged(System.Object sender, System.EventArgs e)
		{
			double cp;
			
			cp = ConductivityTrackBar.Value;
			cp /= 10.0;
			if (ConductMetalCheckBox.Checked)
			{
				ConductivityTextBox.Text = "M " + cp.ToString("N1");
			}
			else
			{
				ConductivityTextBox.Text = cp.ToString("N1");
			}
		}
		/// <summary>
		/// Every change of text recalculates the criterion, including changes made by the track
		/// bar, the Leave handler and the Metal box handler.
		/// </summary>
		private void ConductivityTextBox_TextChanged(System.Object sender, System.EventArgs e)
		{
			SetConductivityCritText();
		}
		/// <summary>
		/// Starts from fallback values: Conductivity -1 means no conductivity criterion, variance
		/// 0, and Metal blank. Each later step overwrites them only when its input is valid.
		/// </summary>
		private void SetConductivityCritText()
		{
			SearchSpec.Conductivity = -1.0;
			SearchSpec.ConductivityVariance = 0.0;
			SearchSpec.Metal = ' ';
			
			try
			{
				// An "m" anywhere in the text checks the Metal box. Nothing in this method
				// unchecks it.
				if (ConductivityTextBox.Text.ToLower().Contains("m") && !ConductMetalCheckBox.Checked)
				{
					ConductMetalCheckBox.Checked = true;
				}
				
				// Metal is set before the number is parsed, so it stays 'M' even when the number
				// is blank or invalid and the summary ends up empty.
				if (ConductMetalCheckBox.Checked)
				{
					SearchSpec.Metal = 'M';
				}
				
				// Commas are dropped before parsing. "N1" output for 0 to 8 never contains one, so
				// this affects only typed text: "1,5" becomes 15 and then fails the range test.
				string xx = ConductivityTextBox.Text.Replace(",", "");
				
				xx = xx.Trim();
				// Empty text clears the summary and returns with Conductivity at -1 and variance
				// at 0, without reading the allowance box.
				if (xx == "")
				{
					CritCondTextBox.Text = "";
					return;
				}
				
				int k;
				
				// Everything up to and including the first m is cut off: "M 3.5" leaves " 3.5",
				// and double.Parse accepts the leading space under its default number style.
				k = xx.ToLower().IndexOf('m');
				if (k >= 0)
				{
					xx = xx.Remove(0, k + 1);
				}
				
				// Text such as "3.4.5" or "abc" throws here, and the catch keeps -1.
				SearchSpec.Conductivity = double.Parse(xx);
			}
			catch
			{
				SearchSpec.Conductivity = -1.0;
			}
			
			// The accepted range is 0 to 8. Anything outside it falls back to -1, the no-criterion
			// value.
			if (SearchSpec.Conductivity < 0 || SearchSpec.Conductivity > 8.00001)
			{
				SearchSpec.Conductivity = -1.0;
			}
			try
			{
				// The variance is read from the allowance box as typed. A parse failure means 0.
				SearchSpec.ConductivityVariance = double.Parse(ConductivityAllowTextBox.Text);
			}
			catch
			{
				SearchSpec.ConductivityVariance = 0.0;
			}
			
			// The summary appears only when both values are in range. For example, conductivity
			// 3.5, variance 0.5 and Metal 'M' give "M " + RemoveLeadingZero("3.5") + " +/- " +
			// RemoveLeadingZero("0.5"). A variance of 2 or -0.5 blanks the summary.
			if (SearchSpec.Conductivity >= 0 && SearchSpec.Conductivity <= 8.0001 && SearchSpec.ConductivityVariance >= 0.0 && SearchSpec.ConductivityVariance < 1.1)
			{
				if (SearchSpec.Metal == 'M')
				{
					CritCondTextBox.Text = "M " + RemoveLeadingZero(SearchSpec.Conductivity.ToString("N1")) + " +/- " + RemoveLeadingZero(SearchSpec.ConductivityVariance.ToString("N1"));
				}
				else
				{
					CritCondTextBox.Text = RemoveLeadingZero(SearchSpec.Conductivity.ToString("N1")) + " +/- " + RemoveLeadingZero(SearchSpec.ConductivityVariance.ToString("N1"));
				}
			}
			else
			{
				CritCondTextBox.Text = "";
			}
		}
		/// <summary>
		/// Edits to the allowance recalculate the same summary.
		/// </summary>
		private void ConductivityAllowTextBox_TextChanged(System.Object sender, System.EventArgs e)
		{
			SetConductivityCritText();
		}
		/// <summary>
		/// On leaving the box, this checks the number and rewrites it to one decimal, with "M "
		/// when the Metal box is checked. That write fires TextChanged again.
		/// </summary>
		private void ConductivityTextBox_Leave(System.Object sender, System.EventArgs e)
		{
			double cp = -1.0;
			
			// The "m" test runs on the raw text because CleanNumber below keeps only digits and
			// periods and would remove the m.
			if (ConductivityTextBox.Text.ToLower().Contains("m") && !ConductMetalCheckBox.Checked)
			{
				ConductMetalCheckBox.Checked = true;
			}
			
			// For example, " m 3.46 " becomes "3.46".
			string xx = CleanNumber(ConductivityTextBox.Text);
			
			// An empty box is left as it is, with no message, because a blank box means no
			// conductivity criterion.
			if (xx == "")
			{
				return;
			}
			
			int k;
			
			k = xx.ToLower().IndexOf('m');
			if (k >= 0)
			{
				xx = xx.Remove(0, k + 1);
			}
			try
			{
				cp = double.Parse(xx);
			}
			catch
			{
				// Focus returns to the box so the user can correct the entry. The bad text stays,
				// and SetConductivityCritText has already set -1 for it.
				MessageBox.Show("The conductivity number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				ConductivityTextBox.Focus();
				return;
			}
			
			// This is the same 0 to 8 range as SetConductivityCritText. 3.46 then formats under
			// "N1" as "3.5", or "M 3.5" with the Metal box checked.
			if (cp < 0.0 || cp > 8.000001)
			{
				MessageBox.Show("The conductivity number entered has to be in the range from 0 to 8.", "Mineral Search", MessageBoxButtons.OK);
				ConductivityTextBox.Focus();
				return;
			}
			
			if (ConductMetalCheckBox.Checked)
			{
				ConductivityTextBox.Text = "M " + cp.ToString("N1");
			}
			else
			{
				ConductivityTextBox.Text = cp.ToString("N1");
			}
		}
		/// <summary>
		/// Cleans, parses and reformats the allowance the same way, but sets no upper limit here.
		/// "2" is rewritten as "2.0", yet SetConductivityCritText treats any allowance of 1.1 or
		/// more as out of range and blanks the summary.
		/// </summary>
		private void ConductivityAllowTextBox_Leave(System.Object sender, System.EventArgs e)
		{
			double cp = -1.0;
			
			string xx = CleanNumber(ConductivityAllowTextBox.Text);
			
			if (xx == "")
			{
				return;
			}
			
			try
			{
				cp = double.Parse(xx);
			}
			catch
			{
				MessageBox.Show("The conductivity range number entered was not a valid number.", "Mineral Search", MessageBoxButtons.OK);
				ConductivityAllowTextBox.Focus();
				return;
			}
			
			if (cp < 0.0)
			{
				MessageBox.Show("The conductivity range number entered has to be more than zero.", "Mineral Search", MessageBoxButtons.OK);
				ConductivityAllowTextBox.Focus();
				return;
			}
			
			// "N1" rounds to one decimal, so 0.46 is shown as "0.5". The rewrite fires TextChanged
			// and the summary is rebuilt.
			ConductivityAllowTextBox.Text = cp.ToString("N1");
		}
		/// <summary>
		/// Only shows help text and changes no search state.
		/// </summary>
		private void ConductHelpButton_Click(System.Object sender, System.EventArgs e)
		{
			string msg1 = "Place a check in the Metal check box if you want to search for any minerals that produce the Metal buzzer sound using the Gem Tester. This check box can be combined, at your option, with or without a Conductivity value.";
			
			MessageBox.Show(msg1, "Mineral Search", MessageBoxButtons.OK);
		}
		/// <summary>
		/// Keeps only digits and periods, in their original order, so letters, signs, spaces and
		/// commas disappear: " M 3,5 " gives "35" and "-2" gives "2". Blank input returns "". The
		/// result can still fail to parse, as "1.2.3" does.
		/// </summary>
		private string CleanNumber(string InString)
		{
			InString = InString.Trim();
			
			if (InString == "")
			{
				return "";
			}
			
			string xx = "";
			
			for (int j = 0; j < InString.Length; j++)
			{
				if (char.IsDigit(InString[j]))
				{
					xx += InString[j].ToString();
				}
				if (InString[j] == '.')
				{
					xx += InString[j].ToString();
				}
			}
			return xx;
		}
		/// <summary>
		/// Strips the text to a bare number, flips the box from its state at this moment, sets
		/// SearchSpec.Metal to match, and then runs the Leave handler to add the prefix back or
		/// leave it off. For example, "M 3.5" checked becomes "3.5", unchecked, Metal ' '; "3.5"
		/// unchecked becomes checked, Metal 'M', text "M 3.5".
		/// </summary>
		private void ConductMetalCheckBoxClick(System.Object sender, System.EventArgs e)
		{
			string xx = CleanNumber(ConductivityTextBox.Text);
			
			ConductivityTextBox.Text = xx;
			
			if (ConductMetalCheckBox.Checked)
			{
				ConductMetalCheckBox.Checked = false;
				SearchSpec.Metal = ' ';
			}
			else
			{
				ConductMetalCheckBox.Checked = true;
				SearchSpec.Metal = 'M';
			}
			
			ConductivityTextBox_Leave(sender, e);
		}
		/// <summary>
		/// Entering the page puts the focus straight into its text box.
		/// </summary>
		private void UserNotesTabPage_Enter(System.Object sender, System.EventArgs e)
		{
			UserNotesTextBox.Select();
		}
		/// <summary>
		/// Entering the page puts the focus straight into the locale list.
		/// </summary>
		private void LocaleTabPage_Enter(System.Object sender, System.EventArgs e)
		{
			LocaleComboBox.Select();
		}
		/// <summary>
		/// A change of tab needs no work of its own: the tab control handles focus (when focus goes
		/// into the locale or user notes page, its Enter handler selects its box), DrawOnTab paints
		/// every tab alike, and the Alt shortcuts test each page's Visible when the key comes.
		/// </summary>
		private void MainTabControl_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Each menu item calls its button's click handler with the menu item as sender, so the
		/// menu and the buttons run the same code.
		/// </summary>
		private void closeToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			CloseButton_Click(sender, e);
		}
		private void printToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			PrintButton_Click(sender, e);
		}
		private void calculatorToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			CalculatorButton_Click(sender, e);
		}
		private void glossaryToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			GlossaryButton_Click(sender, e);
		}
		private void clearSearchToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			ClearSearchButton_Click(sender, e);
		}
		private void findMineralsToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			FindMineralsButton_Click(sender, e);
		}
		private void periodicTableToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			PeriodicTableButton_Click(sender, e);
		}
		/// <summary>
		/// Setting Checked in code raises the radio button's CheckedChanged, and with AutoCheck on
		/// it unchecks the other buttons in its group.
		/// </summary>
		private void commonToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			ActivateCommonRadioButton.Checked = true;
		}
		private void allToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			ActivateAllRadioButton.Checked = true;
		}
		private void gemToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			ActivateGemRadioButton.Checked = true;
		}
		/// <summary>
		/// Paints one tab header: a VelvovexYellow fill, the label in 13-pixel bold text 3 pixels
		/// below the top, and a short black line Width pixels long that starts Offset pixels from
		/// the left edge, 18 pixels below the top.
		/// </summary>
		private void DrawOnTab(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// Any index above 14 keeps these values and is drawn as "Not Set".
			string TabName = "Not Set";
			int Offset = 10;
			int Width = 10;
			
			// The index is the page's position in the tab control, so reordering the pages means
			// reordering this table. The leading space in each label keeps the text off the tab's
			// left edge.
			if (e.Index == 0)
			{
				TabName = " Specific Gravity";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 1)
			{
				TabName = " Hardness";
				Offset = 7;
				Width = 7;
			}
			
			// For the Conductivity tab, the line runs from Left+17 to Left+23 at Top+18.
			if (e.Index == 2)
			{
				TabName = " Conductivity";
				Offset = 17;
				Width = 6;
			}
			
			if (e.Index == 3)
			{
				TabName = " Refractive Index";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 4)
			{
				TabName = " Birefringence";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 5)
			{
				TabName = " Dispersion";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 6)
			{
				TabName = " Color";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 7)
			{
				TabName = " Streak";
				Offset = 42;
				Width = 7;
			}
			
			if (e.Index == 8)
			{
				TabName = " Luster";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 9)
			{
				TabName = " Crystal System";
				Offset = 20;
				Width = 7;
			}
			
			if (e.Index == 10)
			{
				TabName = " Formula";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 11)
			{
				TabName = " Group";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 12)
			{
				TabName = " Tests";
				Offset = 7;
				Width = 7;
			}
			
			if (e.Index == 13)
			{
				TabName = " Locale";
				Offset = 30;
				Width = 7;
			}
			
			if (e.Index == 14)
			{
				TabName = " User Notes";
				Offset = 7;
				Width = 7;
			}
			
			// The pen, font and brushes are created and disposed on every paint of every tab.
			using (Pen p = new Pen(Color.Black))
			{
				using (var font1 = new Font("Microsoft Sans Serif", 13, FontStyle.Bold, GraphicsUnit.Pixel))
				{
					using (SolidBrush myBrush = new SolidBrush(Color.Black))
					{
						using (SolidBrush yellowBrush = new SolidBrush(VelvovexYellow))
						{
							// The fill covers the whole tab, so selected and unselected tabs are
							// painted alike.
							e.Graphics.FillRectangle(yellowBrush, e.Bounds);
							
							e.Graphics.DrawString(TabName, font1, myBrush, e.Bounds.X, e.Bounds.Y + 3);
							
							int height = 18;
							
							e.Graphics.DrawLine(p, e.Bounds.Left + Offset, e.Bounds.Top + height, e.Bounds.Left + Offset + Width, e.Bounds.Top + height);
						}
					}
				}
			}
		}

		/// <summary>
		/// Enter in the grid copies the current row into the name and symbol boxes and adds that
		/// element.
		/// </summary>
		private void ChemElementGridViewKeyDown(object sender, KeyEventArgs e)
		{
			// Y is the row of the current cell, and it is -1 when there is no current cell.
			int curr = ChemElementDataGridView.CurrentCellAddress.Y;


			if (curr < 0)
			{
				// Somehow, nothing is selected

				return;
			}

			if (curr >= ChemElementDataGridView.RowCount)
			{
				// Somehow, index is off the end...

				return;
			}

			if (e.KeyCode == Keys.Enter)
			{
				// Setting the boxes fires their TextChanged handlers, which reselect a row. In
				// name order the full name matches its own row first, and the symbol matches
				// exactly, so the Add call below still sees the same row.
				ChemicalElementTextBox.Text = (string)ChemElementDataGridView.Rows[curr].Cells[0].Value;
				ChemicalSymbolTextBox.Text = (string)ChemElementDataGridView.Rows[curr].Cells[1].Value;

				ChemicalElementAddButton_Click(sender, e);
			}
		}

		/// <summary>
		/// One row per element, name in cell 0 and symbol in cell 1, from the periodic table's own
		/// list, in name order, so a typed name finds its own row before a longer name that starts
		/// the same.
		/// </summary>
		private void AddChemicalElementsToList()
		{
			// The periodic table form is created only to read its element list and is disposed at
			// the end of the using.
			using (PeriodicTableForm Table = new PeriodicTableForm())
			{
				// Sorts the form's own array in place, ignoring case. For example, "Calcium" sorts
				// before "Californium", so typing "Cal" selects Calcium.
				Array.Sort(Table.ChemSymbols, (a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
				foreach (ChemRectangle Element in Table.ChemSymbols)
				{
					// Both cells hold strings, which the casts in the click, key and search
					// handlers rely on.
					ChemElementDataGridView.Rows.Add(Element.Name, Element.Symbol);
				}
			}
		}

		/// <summary>
		/// A click on a row shows that element in the name and symbol boxes.
		/// </summary>
		private void ChemElementDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A click on a header has row index -1.
			if (e.RowIndex < 0)
			{
				return;
			}

			ChemicalElementTextBox.Text = (string)ChemElementDataGridView.Rows[e.RowIndex].Cells[0].Value;
			ChemicalSymbolTextBox.Text = (string)ChemElementDataGridView.Rows[e.RowIndex].Cells[1].Value;
		}

		/// <summary>
		/// The click fills the boxes, and their TextChanged handlers select that row again, so the
		/// symbol added is the one clicked.
		/// </summary>
		private void ChemElementDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			ChemElementDataGridView_CellClick(sender, e);
			ChemicalElementAddButton_Click(sender, e);
		}

		/// <summary>
		/// Adds the element selected in the grid, once. The list shows the symbols as "Fe, S",
		/// which the summary copies, and the search needs every one of them in a mineral's formula.
		/// </summary>
		private void ChemicalElementAddButton_Click(object sender, EventArgs e)
		{
			// Nothing is selected when the typed name or symbol matches no element.
			if (ChemElementDataGridView.CurrentRow == null)
			{
				return;
			}

			// The symbol comes from the grid's current row, not from the symbol box, so text that
			// matched no row is never added.
			string Symbol = (string)ChemElementDataGridView.CurrentRow.Cells[1].Value;
			// The duplicate test runs against the array, which always mirrors the text box. With
			// "Fe, S" already listed, adding S again changes nothing.
			if (SearchSpec.ChemFormula != null && Array.IndexOf(SearchSpec.ChemFormula, Symbol) >= 0)
			{
				return;
			}

			// The first symbol goes in bare, and later ones follow a ", " separator, the same
			// separator the split below uses.
			if (ChemicalElementAddedTextBox.Text.Length == 0)
			{
				ChemicalElementAddedTextBox.Text = Symbol;
			}
			else
			{
				ChemicalElementAddedTextBox.Text += ", " + Symbol;
			}

			// The array is rebuilt from the text on every add: "Fe" then "S" gives the text "Fe,
			// S" and the array {"Fe", "S"}.
			SearchSpec.ChemFormula = ChemicalElementAddedTextBox.Text.Split(new string[] { ", " }, StringSplitOptions.None);
		}

		private void ClearChemicalButton_Click(object sender, EventArgs e)
		{
			// Clearing empties the list and sets ChemFormula to null, the state the first add
			// starts from.
			ChemicalElementAddedTextBox.Text = "";
			SearchSpec.ChemFormula = null;
		}

		/// <summary>
		/// Typing a name selects the first element whose name starts with it, so the row is found
		/// while the name is still being typed. Typing a symbol selects the element with exactly
		/// that symbol. Case is ignored; with no match nothing stays selected.
		/// </summary>
		private void ChemicalElementTextBox_TextChanged(object sender, EventArgs e)
		{
			// Surrounding spaces are trimmed, so " iron " searches as "iron".
			SelectChemElementRow(0, ChemicalElementTextBox.Text.Trim());
		}

		private void ChemicalSymbolTextBox_TextChanged(object sender, EventArgs e)
		{
			// Symbols are trimmed too and must then match a whole symbol.
			SelectChemElementRow(1, ChemicalSymbolTextBox.Text.Trim());
		}

		/// <summary>
		/// Scans the rows in grid order and stops at the first hit. Column 0 matches by prefix and
		/// column 1 must match exactly, both ignoring case. An empty Typed matches nothing and
		/// clears the selection.
		/// </summary>
		private void SelectChemElementRow(int Column, string Typed)
		{
			foreach (DataGridViewRow Row in ChemElementDataGridView.Rows)
			{
				string CellText = (string)Row.Cells[Column].Value;
				if (Typed.Length > 0 && (Column == 0 ? CellText.StartsWith(Typed, StringComparison.OrdinalIgnoreCase) : CellText.Equals(Typed, StringComparison.OrdinalIgnoreCase)))
				{
					// The current cell is always put in the name column. Setting it selects that
					// row and scrolls it into view.
					ChemElementDataGridView.CurrentCell = Row.Cells[0];
					return;
				}
			}

			// With no current cell, CurrentRow is null and the Add button does nothing.
			ChemElementDataGridView.CurrentCell = null;
		}

		/// <summary>
		/// Enter in the name or symbol box adds the selected element, like the Add button.
		/// </summary>
		private void ChemicalElementTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter is handled, and other keys pass through unchanged.
			if (e.KeyCode == Keys.Enter)
			{
				ChemicalElementAddButton_Click(sender, e);
			}
		}

		/// <summary>
		/// The symbol box shares the name box's Enter behavior.
		/// </summary>
		private void ChemicalSymbolTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			ChemicalElementTextBox_KeyDown(sender, e);
		}
	}
}
