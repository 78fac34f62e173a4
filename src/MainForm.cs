/*
 * Builds the main window at a fixed size and title, then hosts the panel and menu strip that a
 * MainFormComp supplies and loads the icon through it. Status text goes to a separate StatusForm,
 * which ShowStatusForm restores and raises.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MineralSearch
{
    public class MainForm : Form
    {
        // === Constants and private fields ===

        internal const string MessageBoxTitle = "Mineral Search";
      
        private StatusForm AllStatForm;

        private MainFormComp MFormComp;

        public MainForm()
        {
            this.AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(782, 607);
            KeyPreview = true;                      // We see keystrokes first
            MaximizeBox = true;
            Name = "MainForm";
            StartPosition = FormStartPosition.Manual;
            Text = MessageBoxTitle;
            // The status form must exist before ShowStatus runs, because ShowStatus skips lines
            // while it is null.
            AllStatForm = new StatusForm();                            
            ShowStatus(" ");

            MFormComp = new MainFormComp();
            this.Controls.Add(MFormComp.MainPanel);
            this.Controls.Add(MFormComp.MenuStrip1);
            // Marks this strip as the form's main menu.
            this.MainMenuStrip = MFormComp.MenuStrip1;

            this.Icon = new System.Drawing.Icon(MFormComp.ReadImageFromResources("minlab.ico"));
        }

        // ============ Public functions ==========

        internal void ShowStatusForm()
        {
            if (AllStatForm == null) return;
            AllStatForm.Show();
            // Restores the window if it was minimized, before raising it.
            AllStatForm.WindowState = FormWindowState.Normal;
            AllStatForm.BringToFront();
            AllStatForm.ScrollToTop();
            AllStatForm.Update();
        }

        internal void ShowStatus(string TheLine)
        {
            if (AllStatForm != null) AllStatForm.ShowStatus(TheLine);
        }
    }
}
