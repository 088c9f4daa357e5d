/*
 * Prints the settings through the File menu and checks the output by reading new PDFs from the PDF
 * folder as text. Each test snapshots the folder first, queues its answer to the print dialog
 * before the menu click, and then compares the folder with the snapshot.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using TelmeRa;
using TelmeRa.Common;
using Xunit;

namespace TelmeRa.Tests
{
    /// <summary>
    /// File > Print to the default printer: .ci/run (and the README) set up CUPS with a cups-pdf
    /// queue, which writes each job as a PDF in the PDF folder of the printing user's home.
    /// </summary>
    [Collection("UI")]
    public class PrintTests
    {
        /// <summary>
        /// Path.Combine throws if HOME is unset.
        /// </summary>
        private static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        private static string[] Pdfs()
        {
            // A missing folder counts as empty, so the first job ever printed still shows up as
            // new.
            return Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0];
        }

        private static string PdfText(string pdf)
        {
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                // Output is read before WaitForExit, so a full pipe cannot stall pdftotext.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Null lets the polling loop retry, for example while the PDF is still being
                // written.
                return p.ExitCode == 0 ? text : null;
            }
        }

        [Fact]
        public void PrintWritesTheSettingsOnAsManyPagesAsTheyTake()
        {
            string[] before = Pdfs();
            FrmMain form = Ui.Start("btnGT");
            Ui.Answer<W01_Print>("btnPrint");
            Ui.Run(() =>
            {
                GTI.UnitData.IdCode = "*4321";
                GTI.UnitData.AccessCodeFigure = 6;
                // Fills every slot with 100000 upward; the 500th slot, index 499, holds 100499,
                // which is checked below.
                GTI.UnitData.AccessCode = Enumerable.Range(0, UnitData.ACCESSCODE_MAX_GT).Select(i => (100000 + i).ToString()).ToArray();
                GTI.UnitData.Residence[0].SetParams(1, "101", "SMITH");
                form.RefreshTabWindow();
                Ui.ClickMenu(form, "menuPrint");
            });
            Ui.Close(form);

            string text = null;
            // Polls up to 120 times at 500 ms, about a minute, for the first PDF not in the
            // snapshot.
            for (int i = 0; i < 120 && text == null; i++)
            {
                Thread.Sleep(500);
                string pdf = Pdfs().Except(before).FirstOrDefault();
                text = (pdf == null) ? null : PdfText(pdf);
            }
            Assert.NotNull(text);
            Assert.Contains("*4321", text);
            Assert.Contains("SMITH", text);
            Assert.Contains("1 : 100000", text);
            Assert.Contains("500 : 100499", text);
            // pdftotext ends each page with a form feed, so more than one means several pages.
            Assert.True(text.Count(c => c == '\f') > 1, "one page only");
        }

        [Fact]
        public void CancelPrintsNothing()
        {
            string[] before = Pdfs();
            FrmMain form = Ui.Start("btnGT");
            Ui.Answer<W01_Print>("btnCancel");
            Ui.Run(() => Ui.ClickMenu(form, "menuPrint"));
            Ui.Close(form);
            // No PDF is expected, so a fixed wait gives a stray job time to appear.
            Thread.Sleep(5000);
            Assert.Equal(before, Pdfs());
        }
    }
}
