using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheFirstPageOfCommonMineralsFromTheStarterStore()
        {
            Ui.NewUser();
            Ui.Post(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            MainBrowseForm form = null;
            for (int i = 0; i < 200 && form == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                form = Ui.Run(() => (MainBrowseForm)Ui.OpenForms().Find(f => f is MainBrowseForm && f.Visible));
            }
            Assert.NotNull(form);
            Ui.Settle();
            string[] shown = Ui.Run(() => new[] {
                Ui.Field<Label>(form, "GuideLabel").Text, Ui.Field<Label>(form, "Picture1TopLabel").Text,
                Ui.Field<Label>(form, "Picture1SGLabel").Text, Ui.Field<Label>(form, "Picture1HDLabel").Text,
                Ui.Field<Label>(form, "Picture18TopLabel").Text });
            Ui.Close(form);

            Assert.Equal(new[] { "Common minerals.  Position 1 of 25", "Andradite", "SG: 3.90", "HD: 6.8", "Realgar" }, shown);
        }
    }
}
