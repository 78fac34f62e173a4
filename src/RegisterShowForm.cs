using System.Drawing;

namespace MineralSearch
{
    /// <summary>
    /// Shows whether this copy is registered or the demo version, and the stored station name,
    /// in the read-only text dialog. The registration screen follows it.
    /// </summary>
    public class RegisterShowForm : ImportSummaryForm
    {
        internal RegisterShowForm(MainBrowseForm UseForm)
        {
            this.ClientSize = new Size(450, 218);
            this.Text = "Registration";
            string StationName = UseForm.RegRN.GetStationName();
            if (StationName == "")
            {
                StationName = "(none entered)";
            }
            if (UseForm.GetDemoVersion())
            {
                this.AddTextLine("This copy of Mineral Search is not registered. It runs as the demo version.\r\n");
            }
            else
            {
                this.AddTextLine("This copy of Mineral Search is registered.\r\n");
            }
            this.AddTextLine("Station Name: " + StationName + "\r\n");
            this.AddTextLine("The next screen lets you enter or change the registration information.");
        }
    }
}
