/*
 * Lets the user preview a specimen image and enter a caption and locale in a modal dialog.
 * ShowFromFile loads a file and runs it through ShrinkImage, which fits it within 750x550. It then
 * runs FixAspectRatio, which pads it on black toward 4:3, saves the result as JPEG to a temp path
 * in the user data folder and shows the dialog. ShowFromImage shows an existing image with
 * existing text instead. Both call FirstSetup first to reset per-show state. OK stores cleaned
 * text in ImageCaption and ImageLocale and makes the show method return true; Cancel or closing
 * the window returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MineralSearch
{
    public class ImageEditorForm : Form
    {
        private MainBrowseForm BrowseForm;
        /// <summary>
        /// Reset by FirstSetup, so caption focus is applied on the first Shown event of each use.
        /// </summary>
        private bool FormShownOnce;
        /// <summary>
        /// Filled only by OKButton_Click and cleared by FirstSetup, so after a cancel it is empty.
        /// The same holds for ImageLocale.
        /// </summary>
        internal string ImageCaption;
        internal string ImageLocale;
        /// <summary>
        /// Fixed name under the user data path. ShowFromFile overwrites it on every call.
        /// </summary>
        internal string TempFileName;
        private IContainer components;
        private Button CancelItButton;
        private Label CaptionLabel;
        private TextBox CaptionTextBox;
        private Label LocaleLabel;
        private TextBox LocaleTextBox;
        private PictureBox MainPictureBox;
        private Button OKButton;
        private Panel PicturePanel;
        private Button OneHelpButton;

        public ImageEditorForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both show methods call this before anything else, so one instance can be reused without
        /// stale caption, locale or focus state.
        /// </summary>
        internal void FirstSetup(MainBrowseForm UseForm)
        {
            this.BrowseForm = UseForm;
            this.TempFileName = this.BrowseForm.getDataFilePathUser() + "TempLoadImage.jpg";
            this.FormShownOnce = false;
            this.ImageCaption = "";
            this.ImageLocale = "";
            // One shared 14 px font is applied here. It also covers OneHelpButton, the only one of
            // these controls without a font set in InitializeComponent.
            Font font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.CancelItButton.Font = font;
            this.OKButton.Font = font;
            this.OneHelpButton.Font = font;
            this.CaptionTextBox.Font = font;
            this.LocaleTextBox.Font = font;
            this.CaptionLabel.Font = font;
            this.LocaleLabel.Font = font;
        }

        private void CancelItButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Returns true only if loading, scaling, padding and saving all succeed and the user then
        /// presses OK.
        /// </summary>
        internal bool ShowFromFile(string FileName, MainBrowseForm UseForm)
        {
            this.FirstSetup(UseForm);
            Bitmap bitmap = null;
            Bitmap bitmap2 = null;
            try
            {
                // An exact string comparison. A Bitmap built from a file keeps that file open, so
                // saving to the same path below would fail.
                if (FileName == this.TempFileName)
                {
                    MessageBox.Show("The file being added can't be named the same as the temp file name:\r\n\r\n" + FileName, "Mineral Search", MessageBoxButtons.OK);
                    return false;
                }
                bitmap = new Bitmap(FileName);
                bitmap2 = null;
                if (!this.ShrinkImage(bitmap, out bitmap2))
                {
                    return false;
                }
                if (bitmap2 == null)
                {
                    MessageBox.Show("Bug: OutBitmap in ShowFromFile is null.", "Mineral Search", MessageBoxButtons.OK);
                    return false;
                }
                // The original is released once the scaled copy exists. bitmap then takes a clone
                // so bitmap2 can be reused as the output of the aspect step.
                bitmap.Dispose();
                bitmap = (Bitmap) bitmap2.Clone();
                if (bitmap2 != null)
                {
                    bitmap2.Dispose();
                }
                bitmap2 = null;
                if (!this.FixAspectRatio(bitmap, out bitmap2))
                {
                    return false;
                }
                if (bitmap2 == null)
                {
                    MessageBox.Show("Bug 2: OutBitmap in ShowFromFile is null.", "Mineral Search", MessageBoxButtons.OK);
                    return false;
                }
                // Saved before the dialog opens, so the temp file is written even when the user
                // then cancels.
                bitmap2.Save(this.TempFileName, ImageFormat.Jpeg);
                // The picture box gets its own clone, so the finally block can dispose bitmap2 and
                // the displayed image separately.
                this.MainPictureBox.Image = (Image) ((Bitmap) bitmap2.Clone());
                this.MainPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                if (base.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: Could not read the image:\r\n" + FileName + "\r\n\r\n" + exception.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns and the catch, so neither bitmap
                // nor the preview image outlives this call.
                if (bitmap != null)
                {
                    bitmap.Dispose();
                    bitmap = null;
                }
                if (bitmap2 != null)
                {
                    bitmap2.Dispose();
                    bitmap2 = null;
                }
                if (this.MainPictureBox.Image != null)
                {
                    this.MainPictureBox.Image.Dispose();
                    this.MainPictureBox.Image = null;
                }
            }
        }

        /// <summary>
        /// Ratios from 1.3 to 1.36 pass through unchanged as a clone. Any other image is drawn onto
        /// a black canvas whose ratio is about 1.3333, and the added side is centred. For example,
        /// 750x400 (ratio 1.875) gives a height of 562.51, rounded to 563. The offset is 562/2 -
        /// 400/2 = 81, which leaves 81 rows above and 82 below.
        /// </summary>
        private bool FixAspectRatio(Bitmap InBitmap, out Bitmap OutBitmap)
        {
            OutBitmap = null;
            double num = ((double)InBitmap.Width) / ((double)InBitmap.Height);
            if ((num <= 1.36) && (num >= 1.3))
            {
                OutBitmap = (Bitmap)InBitmap.Clone();
            }
            else if (num > 1.36)
            {
                double num2 = ((double)InBitmap.Width) / 1.3333;
                OutBitmap = new Bitmap(InBitmap.Width, (int)Math.Round(num2));
                // The integer division centres the original on the added axis. A negative result
                // is clamped to 0, which pins the image to the top edge.
                int num3 = (((int)num2) / 2) - (InBitmap.Height / 2);
                if (num3 < 0)
                {
                    num3 = 0;
                }
                int num4 = 0;
                using (Graphics graphics = Graphics.FromImage(OutBitmap))
                {
                    graphics.Clear(Color.Black);
                    Point point = new Point(num4, num3);
                    graphics.DrawImage(InBitmap, point);
                }
            }
            else if (num < 1.3)
            {
                // Narrow case. For example, 400x550 gives a width of 733.3, rounded to 733, and a
                // left offset of 733/2 - 400/2 = 166.
                double num5 = ((double)InBitmap.Height) * 1.3333;
                OutBitmap = new Bitmap((int)Math.Round(num5), InBitmap.Height);
                int num6 = (((int)num5) / 2) - (InBitmap.Width / 2);
                if (num6 < 0)
                {
                    num6 = 0;
                }
                int num7 = 0;
                using (Graphics graphics2 = Graphics.FromImage(OutBitmap))
                {
                    graphics2.Clear(Color.Black);
                    Point point2 = new Point(num6, num7);
                    graphics2.DrawImage(InBitmap, point2);
                }
            }
            else
            {
                MessageBox.Show("Bug: It can never get here in: FixAspectRatio.", "Mineral Search", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scales down to fit within 750 wide by 550 tall and never scales up. Only the smaller of
        /// the two factors is applied, so proportions are kept. For example, 3000x2000 gives
        /// factors 0.275 (height) and 0.25 (width), so 0.25 is used and the output is 750x500. An
        /// image already inside both limits is redrawn at its own size.
        /// </summary>
        internal bool ShrinkImage(Bitmap InBitmap, out Bitmap OutBitmap)
        {
            try
            {
                Screen screen = Screen.FromControl(this);
                Rectangle workingArea = screen.WorkingArea;
                int num2 = 550;
                int num3 = 750;
                double num8 = 1.0;
                double num9 = 1.0;
                if (InBitmap.Height > num2)
                {
                    num8 = num2 / ((double)InBitmap.Height);
                }
                if (InBitmap.Width > num3)
                {
                    num9 = num3 / ((double)InBitmap.Width);
                }
                double num10 = 1.0;
                // When both factors are below 1, taking the smaller one keeps both limits. Using
                // the larger would push one side past its cap.
                if ((num8 < 1.0) || (num9 < 1.0))
                {
                    if (num8 <= num9)
                    {
                        num10 = num8;
                    }
                    else
                    {
                        num10 = num9;
                    }
                }
                // Sizes are truncated, not rounded. A side that truncates to 0 makes the Bitmap
                // constructor throw, and the catch turns that into a false return.
                int width = (int)Math.Truncate((double)(InBitmap.Width * num10));
                int height = (int)Math.Truncate((double)(InBitmap.Height * num10));
                OutBitmap = new Bitmap(width, height);
                using (Graphics graphics = Graphics.FromImage(OutBitmap))
                {
                    graphics.Clear(Color.Black);
                    Rectangle destRect = new Rectangle(0, 0, width, height);
                    Rectangle srcRect = new Rectangle(0, 0, InBitmap.Width, InBitmap.Height);
                    graphics.DrawImage(InBitmap, destRect, srcRect, GraphicsUnit.Pixel);
                }
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: Could not shrink the image.\r\n\r\n" + exception.Message, "Mineral Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                OutBitmap = null;
                return false;
            }
        }

        private void ImageEditorForm_Shown(object sender, EventArgs e)
        {
            // Focus is moved to the caption box only on the first Shown event after FirstSetup.
            // Any error from Focus is ignored.
            if (!this.FormShownOnce)
            {
                this.FormShownOnce = true;
                try
                {
                    this.CaptionTextBox.Focus();
                }
                catch
                {
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // 0x400 caps each field at 1024 characters before filtering.
            this.ImageCaption = this.TextToCleanText(this.CaptionTextBox.Text, 0x400);
            this.ImageLocale = this.TextToCleanText(this.LocaleTextBox.Text, 0x400);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// The input is trimmed and cut to MaxLength, then trimmed again. Only characters from
        /// space through '~' are kept, so tabs, line breaks and non-ASCII letters are dropped.
        /// Because filtering comes after trimming, " Quartz\t é " becomes "Quartz " with a trailing
        /// space. A null input returns an empty string.
        /// </summary>
        private string TextToCleanText(string InString, int MaxLength)
        {
            if (InString == null)
            {
                return "";
            }
            InString = InString.Trim();
            if (InString.Length == 0)
            {
                return InString;
            }
            if (InString.Length > MaxLength)
            {
                InString = InString.Remove(MaxLength);
                InString = InString.Trim();
            }
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < InString.Length; i++)
            {
                if ((InString[i] != '\0') && ((InString[i] >= ' ') && (InString[i] <= '~')))
                {
                    builder.Append(InString[i].ToString());
                }
            }
            return builder.ToString();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            string Str;
            Str = "For Caption, typically you would enter any characteristic name or description of the particular specimen, such as \"Amethyst\" (being a variety of the mineral species Quartz), or \"Mercury on Cinnabar\", and the like. Locale should be the location of where the mineral was found in its natural state, such as \"Magma Mine, Pinal Co., Arizona\".";
            MessageBox.Show(Str, "Mineral Search", MessageBoxButtons.OK);
        }

        private void ImageEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Unlike ShowFromFile, this shows the image as given, with no scaling, padding or temp
        /// file. The text boxes are prefilled, and the form works on a clone, so the caller's image
        /// is never disposed here.
        /// </summary>
        internal bool ShowFromImage(Image ImagePoint, string Caption, string Locale, MainBrowseForm UseForm)
        {
            this.FirstSetup(UseForm);
            this.CaptionTextBox.Text = Caption;
            this.LocaleTextBox.Text = Locale;
            try
            {
                this.MainPictureBox.Image = (Image)ImagePoint.Clone();
                if (base.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                return true;
            }
            finally
            {
                if (this.MainPictureBox.Image != null)
                {
                    this.MainPictureBox.Image.Dispose();
                    this.MainPictureBox.Image = null;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 307x230 picture box is close to 4:3 (about 1.335). Images padded by FixAspectRatio
        /// therefore stretch into it with little distortion.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImageEditorForm));
            this.PicturePanel = new Panel();
            this.MainPictureBox = new PictureBox();
            this.CaptionLabel = new Label();
            this.LocaleLabel = new Label();
            this.CaptionTextBox = new TextBox();
            this.LocaleTextBox = new TextBox();
            this.OKButton = new Button();
            this.CancelItButton = new Button();
            this.OneHelpButton = new Button();
            this.PicturePanel.SuspendLayout();
            ((ISupportInitialize)this.MainPictureBox).BeginInit();
            base.SuspendLayout();
            this.PicturePanel.BorderStyle = BorderStyle.FixedSingle;
            this.PicturePanel.Controls.Add(this.MainPictureBox);
            this.PicturePanel.Location = new Point(8, 12);
            this.PicturePanel.Name = "PicturePanel";
            this.PicturePanel.Size = new Size(309, 232);
            this.PicturePanel.TabIndex = 1;
            this.MainPictureBox.Location = new Point(1, 1);
            this.MainPictureBox.Name = "MainPictureBox";
            this.MainPictureBox.Size = new Size(307, 230);
            this.MainPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.MainPictureBox.TabIndex = 0;
            this.MainPictureBox.TabStop = false;
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.CaptionLabel.Location = new Point(10, 0xfe);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new Size(0x3f, 0x12);
            this.CaptionLabel.TabIndex = 0;
            this.CaptionLabel.Text = "Ca&ption:";
            this.LocaleLabel.AutoSize = true;
            this.LocaleLabel.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.LocaleLabel.Location = new Point(10, 0x11e);
            this.LocaleLabel.Name = "LocaleLabel";
            this.LocaleLabel.Size = new Size(0x38, 0x12);
            this.LocaleLabel.TabIndex = 2;
            this.LocaleLabel.Text = "&Locale:";
            this.CaptionTextBox.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.CaptionTextBox.Location = new Point(0x52, 0xfc);
            this.CaptionTextBox.Name = "CaptionTextBox";
            this.CaptionTextBox.Size = new Size(0xea, 0x17);
            this.CaptionTextBox.TabIndex = 1;
            this.LocaleTextBox.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.LocaleTextBox.Location = new Point(0x52, 0x11c);
            this.LocaleTextBox.Name = "LocaleTextBox";
            this.LocaleTextBox.Size = new Size(0xea, 0x17);
            this.LocaleTextBox.TabIndex = 3;
            this.OKButton.Cursor = Cursors.Hand;
            this.OKButton.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.OKButton.Location = new Point(8, 0x13e);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(0x4b, 0x1c);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "&OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.CancelItButton.Cursor = Cursors.Hand;
            this.CancelItButton.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.CancelItButton.Location = new Point(0x5e, 0x13e);
            this.CancelItButton.Name = "CancelItButton";
            this.CancelItButton.Size = new Size(0x4b, 0x1c);
            this.CancelItButton.TabIndex = 5;
            this.CancelItButton.Text = "&Cancel";
            this.CancelItButton.UseVisualStyleBackColor = true;
            this.CancelItButton.Click += new EventHandler(this.CancelItButton_Click);
            this.OneHelpButton.Cursor = Cursors.Hand;
            this.OneHelpButton.Location = new Point(0xb2, 0x13e);
            this.OneHelpButton.Name = "OneHelpButton";
            this.OneHelpButton.Size = new Size(0x4b, 0x1c);
            this.OneHelpButton.TabIndex = 6;
            this.OneHelpButton.Text = "&Help";
            this.OneHelpButton.UseVisualStyleBackColor = true;
            this.OneHelpButton.Click += new EventHandler(this.HelpButton_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x146, 0x162);
            base.Controls.Add(this.OneHelpButton);
            base.Controls.Add(this.CancelItButton);
            base.Controls.Add(this.OKButton);
            base.Controls.Add(this.LocaleTextBox);
            base.Controls.Add(this.CaptionTextBox);
            base.Controls.Add(this.LocaleLabel);
            base.Controls.Add(this.CaptionLabel);
            base.Controls.Add(this.PicturePanel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ImageEditorForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Image Editor";
            base.Shown += new EventHandler(this.ImageEditorForm_Shown);
            base.FormClosing += new FormClosingEventHandler(this.ImageEditorForm_FormClosing);
            this.PicturePanel.ResumeLayout(false);
            ((ISupportInitialize)this.MainPictureBox).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
