/*
 * Shows a fixed-size dialog holding a sample catalog image loaded from embedded resources, and
 * prints what the form shows on screen. The Print button and the File > Print menu item run the
 * same print path: once the print dialog is confirmed, the form repaints and its screen area is
 * copied into ScreenImage. The PrintPage handler then draws that bitmap into the page bounds and
 * releases it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


namespace MineralSearch
{
   public class CatalogSampleForm : System.Windows.Forms.Form
   {
      private System.Windows.Forms.ToolTip ToolTip1;
      /// <summary>
      /// Carries the capture from CaptureScreen to printDocument1_PrintPage. It is reset to null
      /// after one page, so a page event with no new capture draws nothing.
      /// </summary>
      private Bitmap ScreenImage;
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Panel TopPanel;
      private System.Windows.Forms.Button CloseButton;
      private System.Windows.Forms.Panel PicPanel;
      private System.Windows.Forms.Label TitleLabel;
      private System.Windows.Forms.PictureBox MainPictureBox;
      private System.Windows.Forms.MenuStrip menuStrip1;
      private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
      private System.Windows.Forms.Button PrintButton;
      private System.Drawing.Printing.PrintDocument printDocument1;
      private System.Windows.Forms.PrintDialog printDialog1;

      public CatalogSampleForm()
      {
         InitializeComponent();

         // Replaces the Popup style that InitializeComponent sets, so the close icon has no
         // border.
         CloseButton.FlatAppearance.BorderSize = 0;
         CloseButton.FlatStyle = FlatStyle.Flat;

         ToolTip1 = new ToolTip();
         ToolTip1.AutoPopDelay = 5000;
         ToolTip1.InitialDelay = 1000;
         ToolTip1.ReshowDelay = 500;
         ToolTip1.IsBalloon = true;

         ToolTip1.SetToolTip( CloseButton, "Close" );
      }

//--------------------------------------------------------------------------------
private void CloseButton_Click(object sender, EventArgs e)
{
   Close();
}
//--------------------------------------------------------------------------------

//--------------------------------------------------------------------------------
private void closeToolStripMenuItem_Click(object sender, EventArgs e)
{
   // Delegates so the button and the menu item close the form the same way.
   CloseButton_Click( sender, e );
}
//--------------------------------------------------------------------------------

//--------------------------------------------------------------------------------
private void PrintButton_Click(object sender, EventArgs e)
{
   printDocument1.DocumentName = "Mineral Search Property Catalog Sample";
   printDialog1.Document = printDocument1;

   if( DialogResult.Cancel == printDialog1.ShowDialog() )
      return;

   // The print dialog has just closed, so the form is repainted and pending messages are handled
   // first. Otherwise the copied screen pixels could still show the dialog or stale content.
   this.BringToFront();
   Refresh();
   Application.DoEvents();

   // Must run before Print, because the page handler only draws the stored bitmap.
   CaptureScreen();
   printDocument1.DefaultPageSettings.Landscape = true;
   printDocument1.Print();
}
//--------------------------------------------------------------------------------


   //--------------------------------------------------------------------------------
   //  Capture a screen image to print
   //--------------------------------------------------------------------------------
   private void CaptureScreen()
   {
      using(Graphics myGraphics = this.CreateGraphics())
      {
         // Size and Location are the outer window bounds in screen coordinates, so the capture
         // includes the title bar and border. It also includes anything that overlaps the form.
         Size s = this.Size;
         ScreenImage = new Bitmap( s.Width, s.Height, myGraphics );
         using( Graphics g2 = Graphics.FromImage( ScreenImage ) )
         {
            g2.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
         }
      }
   }
   //--------------------------------------------------------------------------------


   //--------------------------------------------------------------------------------
   //  Print the captured image
   //--------------------------------------------------------------------------------
   private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
   {
      if( ScreenImage == null )
         return;

      // Bounds are in hundredths of an inch. A landscape Letter page is 1100 x 850, which becomes
      // 100,100 900 x 650, a one-inch margin. The image is stretched to fill that rectangle.
      Rectangle m = printDocument1.DefaultPageSettings.Bounds;
      m.X += 100;
      m.Y += 100;
      m.Width -= 200;
      m.Height -= 200;

      e.Graphics.DrawImage( ScreenImage, m );

      ScreenImage.Dispose();
      ScreenImage = null;

      // The capture always fits on one page.
      e.HasMorePages = false;
   }
   //--------------------------------------------------------------------------------


//--------------------------------------------------------------------------------
private void printToolStripMenuItem_Click(object sender, EventArgs e)
{
  // Shares the print path with the toolbar button.
  PrintButton_Click( sender, e );
}
//--------------------------------------------------------------------------------




      protected override void Dispose(bool disposing)
      {
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Controls are added Fill panel first and menu last. Docking works in reverse order, so the
      /// menu takes the top edge, TopPanel sits below it, and PicPanel fills the rest.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogSampleForm));
         TopPanel = new System.Windows.Forms.Panel();
         PrintButton = new System.Windows.Forms.Button();
         TitleLabel = new System.Windows.Forms.Label();
         CloseButton = new System.Windows.Forms.Button();
         PicPanel = new System.Windows.Forms.Panel();
         MainPictureBox = new System.Windows.Forms.PictureBox();
         menuStrip1 = new System.Windows.Forms.MenuStrip();
         fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         printDocument1 = new System.Drawing.Printing.PrintDocument();
         printDialog1 = new System.Windows.Forms.PrintDialog();
         TopPanel.SuspendLayout();
         PicPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(MainPictureBox)).BeginInit();
         menuStrip1.SuspendLayout();
         SuspendLayout();
         // 
         // TopPanel
         // 
         TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         TopPanel.Controls.Add(PrintButton);
         TopPanel.Controls.Add(TitleLabel);
         TopPanel.Controls.Add(CloseButton);
         TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
         TopPanel.Location = new System.Drawing.Point(0, 28);
         TopPanel.Name = "TopPanel";
         TopPanel.Size = new System.Drawing.Size(778, 30);
         TopPanel.TabIndex = 0;
         // 
         // PrintButton
         // 
         PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
         PrintButton.FlatAppearance.BorderSize = 0;
         PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
         PrintButton.Location = new System.Drawing.Point(30, 2);
         PrintButton.Name = "PrintButton";
         PrintButton.Size = new System.Drawing.Size(24, 24);
         PrintButton.TabIndex = 2;
         PrintButton.UseVisualStyleBackColor = true;
         PrintButton.Click += PrintButton_Click;
         // 
         // TitleLabel
         // 
         TitleLabel.AutoSize = true;
         TitleLabel.Location = new System.Drawing.Point(198, 4);
         TitleLabel.Name = "TitleLabel";
         TitleLabel.Size = new System.Drawing.Size(137, 20);
         TitleLabel.TabIndex = 1;
         TitleLabel.Text = "Sample Record";
         // 
         // CloseButton
         // 
         CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
         CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
         CloseButton.Location = new System.Drawing.Point(2, 2);
         CloseButton.Name = "CloseButton";
         CloseButton.Size = new System.Drawing.Size(24, 24);
         CloseButton.TabIndex = 0;
         CloseButton.UseVisualStyleBackColor = true;
         CloseButton.Click += CloseButton_Click;
         // 
         // PicPanel
         // 
         PicPanel.Controls.Add(MainPictureBox);
         PicPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         PicPanel.Location = new System.Drawing.Point(0, 58);
         PicPanel.Name = "PicPanel";
         PicPanel.Size = new System.Drawing.Size(778, 365);
         PicPanel.TabIndex = 1;
         // 
         // MainPictureBox
         // 
         MainPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
         MainPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainPictureBox.Image")));
         MainPictureBox.Location = new System.Drawing.Point(0, 0);
         MainPictureBox.Name = "MainPictureBox";
         MainPictureBox.Size = new System.Drawing.Size(778, 365);
         MainPictureBox.TabIndex = 0;
         MainPictureBox.TabStop = false;
         // 
         // menuStrip1
         // 
         menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem });
         menuStrip1.Location = new System.Drawing.Point(0, 0);
         menuStrip1.Name = "menuStrip1";
         menuStrip1.Size = new System.Drawing.Size(778, 28);
         menuStrip1.TabIndex = 2;
         menuStrip1.Text = "menuStrip1";
         // 
         // fileToolStripMenuItem
         // 
         fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { printToolStripMenuItem, closeToolStripMenuItem });
         fileToolStripMenuItem.Name = "fileToolStripMenuItem";
         fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
         fileToolStripMenuItem.Text = "&File";
         // 
         // printToolStripMenuItem
         // 
         printToolStripMenuItem.Name = "printToolStripMenuItem";
         printToolStripMenuItem.Size = new System.Drawing.Size(114, 24);
         printToolStripMenuItem.Text = "&Print";
         printToolStripMenuItem.Click += printToolStripMenuItem_Click;
         // 
         // closeToolStripMenuItem
         // 
         closeToolStripMenuItem.Name = "closeToolStripMenuItem";
         closeToolStripMenuItem.Size = new System.Drawing.Size(114, 24);
         closeToolStripMenuItem.Text = "&Close";
         closeToolStripMenuItem.Click += closeToolStripMenuItem_Click;
         // 
         // printDocument1
         // 
         printDocument1.PrintPage += printDocument1_PrintPage;
         // 
         // printDialog1
         // 
         printDialog1.UseEXDialog = true;
         // 
         // CatalogSampleForm
         // 
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         ClientSize = new System.Drawing.Size(778, 423);
         Controls.Add(PicPanel);
         Controls.Add(TopPanel);
         Controls.Add(menuStrip1);
         Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         MainMenuStrip = menuStrip1;
         MaximizeBox = false;
         Name = "CatalogSampleForm";
         ShowInTaskbar = false;
         StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         Text = "Catalog Sample";
         TopPanel.ResumeLayout(false);
         TopPanel.PerformLayout();
         PicPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(MainPictureBox)).EndInit();
         menuStrip1.ResumeLayout(false);
         menuStrip1.PerformLayout();
         ResumeLayout(false);
         PerformLayout();
      }


   }
}
