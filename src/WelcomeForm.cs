using System;

namespace MineralSearch
{
    /// <summary>
    /// Welcome text shown at start while the "Welcome Screen" setting is not "No": a guide whose
    /// box, unticked when it is closed, writes "No" to that setting, which the Preferences form
    /// shows and edits.
    /// </summary>
    public class WelcomeForm : GuideForm
    {
        /// <summary>
        /// Set before ShowDialog: closing with the box unticked writes to its config.
        /// </summary>
        internal MainBrowseForm BrowseForm
        {
            set { SetMainText(WelcomeText, "Welcome Screen", value, true); }
        }

        // Paragraphs only; the text box wraps the lines to its width.
        private const string WelcomeText =
            "Welcome to Mineral Search.\r\n\r\n" +
            "The main screen browses the minerals of the selected database, Common, All or Gem, " +
            "eighteen at a time.  Click on a mineral's name or image to view its complete " +
            "description.  Use the arrows and letters at the bottom of the screen, or the Page " +
            "Up/Down, Arrow, Home and End keys, to move through the list.\r\n\r\n" +
            "Search Name finds a mineral by its name or a related name.  Search Property finds " +
            "minerals by their properties, such as color, streak, luster, hardness and specific " +
            "gravity, and shows the minerals found here on the main screen.  Clear Search " +
            "returns to the full list.\r\n\r\n" +
            "Catalog Minerals keeps a record of the specimens in your own collection, with " +
            "pictures.  Add a New Mineral lets you add minerals of your own to the database.  " +
            "The Glossary and the Periodic Table are under the Resources menu.\r\n\r\n" +
            "Most screens have a Help button or menu with more details.\r\n\r\n" +
            "To show this screen again at start, tick Welcome Screen under File, Preferences.";
    }
}
