using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineralSearch.Tests
{
    /// <summary>
    /// Printing through the PDF printer stand-in (stubs/printer/start-printer.sh must have run) and
    /// the outside programs through the stand-ins of stubs/bin, which these tests put first on PATH.
    /// </summary>
    public class OutsideProgramsTests
    {
        const string PdfFolder = "/tmp/mineralsearch-pdf";
        const string OutsideLog = "/tmp/mineralsearch-outside.log";

        static OutsideProgramsTests()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Ui.Repo, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>Share of the last screen capture printed that differs from the window once
        /// it has painted.</summary>
        static double CaptureOff;

        /// <summary>
        /// Runs open, then in each modal window of the given type in turn clicks the handlers named
        /// (separated by spaces) and closes it; print and file dialogs get OK, other windows are
        /// cancelled.
        /// </summary>
        static void Through(Action open, params (Type Window, string Clicks)[] steps)
        {
            int next = 0;
            CaptureOff = -1;
            Ui.OnDialog = f =>
            {
                if (f.GetType().Namespace == "System.Windows.Forms")
                {
                    ((Button)f.AcceptButton).PerformClick();
                    return true;
                }
                if (next == steps.Length || !steps[next].Window.IsInstanceOfType(f)) return false;
                string[] clicks = steps[next++].Clicks.Split(' ');
                // Posted, so that the windows the clicks open are answered in turn.
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    Func<Bitmap> kept = Keep(f);
                    foreach (string click in clicks)
                        Ui.Call(f, click, null, EventArgs.Empty);
                    if (kept() != null) CaptureOff = Differs(kept(), f);
                    f.DialogResult = DialogResult.Cancel;
                }));
                return true;
            };
            open();
            Ui.Settle();
        }

        /// <summary>Goes through the windows as Through does and returns the PDF the printer made.</summary>
        static string Print(Action open, params (Type Window, string Clicks)[] steps)
        {
            string[] before = Directory.GetFiles(PdfFolder, "*.pdf");
            Through(open, steps);
            for (int i = 0; i < 300; i++)
            {
                string made = Directory.GetFiles(PdfFolder, "*.pdf").Except(before).FirstOrDefault(p => Tool("pdfinfo", p).Contains("Pages:"));
                if (made != null) return made;
                Thread.Sleep(100);
            }
            return null;
        }

        /// <summary>Keeps a copy of the screen capture a window prints, as its print starts.</summary>
        static Func<Bitmap> Keep(Form window)
        {
            Bitmap capture = null;
            FieldInfo image = window.GetType().GetField("ScreenImage", BindingFlags.NonPublic | BindingFlags.Instance);
            if (image != null)
                Ui.Field<PrintDocument>(window, "printDocument1").BeginPrint += (s, e) => capture = (Bitmap)((Bitmap)image.GetValue(window)).Clone();
            return () => capture;
        }

        /// <summary>Compares a capture of the window's screen area with that area once the window's
        /// paint messages are handled, every fourth pixel each way; -1 for no such capture.</summary>
        static double Differs(Bitmap capture, Form window)
        {
            if (capture == null || capture.Size != window.Size) return -1;
            Application.DoEvents();
            using (Bitmap now = new Bitmap(capture.Width, capture.Height))
            {
                using (Graphics g = Graphics.FromImage(now))
                    g.CopyFromScreen(window.Location.X, window.Location.Y, 0, 0, capture.Size);
                int all = 0, off = 0;
                for (int x = 0; x < capture.Width; x += 4)
                    for (int y = 0; y < capture.Height; y += 4, all++)
                        if (capture.GetPixel(x, y).ToArgb() != now.GetPixel(x, y).ToArgb()) off++;
                capture.Dispose();
                return (double)off / all;
            }
        }

        static string Tool(string name, string pdf, string more = "")
        {
            using (Process p = Process.Start(new ProcessStartInfo(name, "\"" + pdf + "\" " + more) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static int Pages(string pdf)
        {
            return int.Parse(Tool("pdfinfo", pdf).Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());
        }

        /// <summary>Runs the calls and returns the lines the outside-program stand-ins wrote.</summary>
        static string[] Outside(Action calls)
        {
            File.WriteAllText(OutsideLog, "");
            calls();
            Ui.Settle();
            Thread.Sleep(1000);
            return File.ReadAllLines(OutsideLog);
        }

        static void Done(MainBrowseForm main)
        {
            Ui.Close(main);
            Assert.Null(Ui.Unhandled);
        }

        /// <summary>Starts the main window, runs open on it and prints as Print does; where the main
        /// window printed a screen capture, CaptureOff then holds its check.</summary>
        static string PrintFromMain(Action<MainBrowseForm> open, params (Type Window, string Clicks)[] steps)
        {
            MainBrowseForm main = Ui.StartMain();
            Func<Bitmap> kept = Keep(main);
            string pdf = Print(() => open(main), steps);
            if (kept() != null) CaptureOff = Ui.Run(() => Differs(kept(), main));
            Done(main);
            return pdf;
        }

        static Action<MainBrowseForm> Clicked(string handler)
        {
            return main => Ui.Call(main, handler, null, EventArgs.Empty);
        }

        /// <summary>One page, from a capture that matches the window as painted.</summary>
        static void PrintedWhatItShows(string pdf)
        {
            Assert.Equal(1, Pages(pdf));
            Assert.InRange(CaptureOff, 0, 0.002);
        }

        [Fact]
        public void MainWindowPrintsWhatItShowsWithoutThePrintDialog()
        {
            PrintedWhatItShows(PrintFromMain(Clicked("PrintButton_Click")));
        }

        [Fact]
        public void PropertySearchPrintsWhatItShowsWithoutThePrintDialog()
        {
            PrintedWhatItShows(PrintFromMain(Clicked("SearchPropertyButton_Click"), (typeof(PropertySearchForm), "PrintButton_Click")));
        }

        [Fact]
        public void CatalogPrintsWhatItShowsWithoutThePrintDialog()
        {
            PrintedWhatItShows(PrintFromMain(Clicked("CatalogButton_Click"), (typeof(CatalogForm), "PrintButton_Click")));
        }

        [Fact]
        public void CatalogBrowsePrintsWhatItShowsWithoutThePrintDialog()
        {
            PrintedWhatItShows(PrintFromMain(Clicked("CatalogButton_Click"), (typeof(CatalogForm), "BrowseButton_Click"), (typeof(CatalogBrowseForm), "PrintButton_Click")));
        }

        [Fact]
        public void CatalogSamplePrintsWhatItShowsWithoutThePrintDialog()
        {
            PrintedWhatItShows(PrintFromMain(Clicked("CatalogButton_Click"), (typeof(CatalogForm), "SampleButton_Click"), (typeof(CatalogSampleForm), "PrintButton_Click")));
        }

        [Fact]
        public void NameSearchPrintsTheNameListOnPages()
        {
            string pdf = PrintFromMain(Clicked("SearchNameButton_Click"), (typeof(NameSearchForm), "allToolStripMenuItem_Click ListNamesButton_Click"));

            Assert.Equal(2, Pages(pdf));
            Assert.Contains("Listing 50 mineral names from All database.", Tool("pdftotext", pdf, "-"));
        }

        [Fact]
        public void NameSearchWithANameTypedPrintsAMissingValueAsNotAvailable()
        {
            Ui.Run(() => Clipboard.SetText("Halite"));
            string text = Tool("pdftotext", PrintFromMain(Clicked("SearchNameButton_Click"), (typeof(NameSearchForm), "pasteToolStripMenuItem_Click ListNamesButton_Click")), "-");

            // Halite has no conductivity. Under Mono the printed line ends inside that column
            // (README), which showed the start of "-1.0".
            Assert.Contains("Listing 1 mineral names", text);
            Assert.Contains("Halite", text);
            Assert.DoesNotContain("-1", text);
        }

        [Fact]
        public void GlossaryPrintsTheDefinition()
        {
            string pdf = PrintFromMain(main => Ui.Call(main, "ShowGlossary", "Dana Number"), (typeof(GlossaryForm), "PrintButton_Click"));

            Assert.Equal(1, Pages(pdf));
            Assert.Contains("Dana Number", Tool("pdftotext", pdf, "-"));
        }

        [Fact]
        public void MineralWindowPrints()
        {
            Assert.Equal(1, Pages(PrintFromMain(main => Ui.Call(main, "ShowMineralViewScreen", 0), (typeof(ViewMineralForm), "PrintButton_Click"))));
        }

        [Fact]
        public void PeriodicTablePrints()
        {
            Assert.Equal(1, Pages(PrintFromMain(Clicked("PeriodicTableButton_Click"), (typeof(PeriodicTableForm), "PrintButton_Click"))));
        }

        [Fact]
        public void WebSiteButtonStartsTheBrowserWithTheAddress()
        {
            MainBrowseForm main = Ui.StartMain();
            string[] calls = Outside(() => Ui.Call(main, "RaltelioWebSiteButton_Click", null, EventArgs.Empty));
            Done(main);

            Assert.Equal(new[] { "IExplore.exe www.mineralsite.example" }, calls);
        }

        [Fact]
        public void CalculatorButtonsOfMainPropertySearchAndPeriodicTableStartTheCalculator()
        {
            MainBrowseForm main = Ui.StartMain();
            string[] calls = Outside(() =>
            {
                Ui.Call(main, "CalculatorButton_Click", null, EventArgs.Empty);
                Through(() => Ui.Call(main, "SearchPropertyButton_Click", null, EventArgs.Empty), (typeof(PropertySearchForm), "CalculatorButton_Click"));
                Through(() => Ui.Call(main, "PeriodicTableButton_Click", null, EventArgs.Empty), (typeof(PeriodicTableForm), "CalculatorButton_Click"));
            });
            Done(main);

            Assert.Equal(new[] { "Calc.exe ", "Calc.exe ", "Calc.exe " }, calls);
        }

        [Fact]
        public void ReadMeAndOverviewOpenTheDocumentsBesideTheProgram()
        {
            MainBrowseForm main = Ui.StartMain();
            string[] calls = Outside(() =>
            {
                Ui.Call(main, "openReadMeFileToolStripMenuItem_Click", null, EventArgs.Empty);
                Ui.Call(main, "technicalHelpToolStripMenuItem_Click", null, EventArgs.Empty);
            });
            string path = main.getProgramPath();
            Done(main);

            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Could not start"));
            Assert.Equal(new[] { "xdg-open " + path + "/Readme.rtf", "xdg-open " + path + "/Overview.rtf" }, calls);
        }
    }
}
