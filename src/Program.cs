using System;
using System.Windows.Forms;

namespace MineralSearch
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.ThreadException += MainBrowseForm.UIThreadException;
            Application.Run(new MainBrowseForm());
        }
    }
}
