/*
 * A user with no folder and no registration runs the program's own private Main through reflection
 * on the Ui thread. The test then polls for a visible MainBrowseForm for up to about 20 s. It
 * checks that all four starter store files were copied into the user folder and that the first
 * page shows the expected labels. The store files are placed beside the test host for this run and
 * deleted afterwards.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainCopiesTheStarterStoreForANewUserAndOpensTheFirstPageOfCommonMinerals()
        {
            Ui.EmptyUser();
            // The program copies the store from its own folder, which under the test host is the
            // host's: the store is put there, as the installer puts it beside the program.
            string[] beside = Ui.Store.Select(n => Path.Combine(Application.StartupPath, n)).ToArray();
            // The files are copied from ExeFolder and overwrite any earlier copies; the finally
            // removes them even if the window never opens.
            foreach (string file in beside) File.Copy(Path.Combine(Ui.ExeFolder, Path.GetFileName(file)), file, true);
            MainBrowseForm form = null;
            try
            {
                // Post returns at once, so the test thread can poll for the window while Main runs
                // on the UI thread.
                Ui.Post(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
                for (int i = 0; i < 200 && form == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    form = Ui.Run(() => (MainBrowseForm)Ui.OpenForms().Find(f => f is MainBrowseForm && f.Visible));
                }
                Assert.NotNull(form);
                Ui.Settle();
            }
            finally
            {
                foreach (string file in beside) File.Delete(file);
            }
            // Checked after the close, and against Store's order, so an equal array also means no
            // file is missing.
            string[] copied = Ui.Store.Where(n => File.Exists(Ui.UserFolder + n)).ToArray();
            string[] shown = new[] { "GuideLabel", "Picture1TopLabel", "Picture1SGLabel", "Picture1HDLabel", "Picture18TopLabel" }
                .Select(label => Ui.Text(form, label)).ToArray();
            Ui.Close(form);

            Assert.Equal(Ui.Store, copied);
            Assert.Equal(new[] { "Common minerals.  Position 1 of 25", "Andradite", "SG: 3.90", "HD: 6.8", "Realgar" }, shown);
        }
    }
}
