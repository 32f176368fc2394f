using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Threading;
using New_Studio;
using Xunit;

// The tests share clsOption's settings folder and the print flags: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Printing: labels laid out on pages (as the preview window draws them), numbering advanced per label or per
    /// page, the stop flag and the no-printer code. The print tests use the PDF queue (stubs/spooler/setup-pdf-queue.sh).
    /// </summary>
    public class PrintTests
    {
        static float MM(float f) { return clsTools.MPComv_ScrF(f); }

        // Labels 20 x 10 mm, 2 x 2 on a page at left 5 / top 3 mm, gaps 2 mm across and 4 mm down;
        // a box part fills the label (or its left half).
        static ArrayList Label(out clsPageSetting ps, float fBoxWidth = 20)
        {
            ps = new clsPageSetting(false) { LblWidth = MM(20), LblHeight = MM(10), LblCnt_X = 2, LblCnt_Y = 2,
                Position_L = MM(5), Position_T = MM(3), PosiSpace_LR = MM(2), PosiSpace_TB = MM(4), NowFilePath = "print.lsdn" };
            return new ArrayList { new clsParts_Box { PartsSize = new SizeF(MM(fBoxWidth), MM(10)), LineWidth = MM(5) } };
        }

        // The label with a numbered text part "A-0001", to print into the PDF queue
        static clsParts_Text Numbered(ArrayList ar, clsPageSetting ps)
        {
            clsParts_Text num = new clsParts_Text { PartsName = "NUM", DefaultData = "A-0001", Numbering = true };
            num.NumList.Add(new clsNumbering { StartFig = 3 });
            ar.Add(num);
            ps.PrinterName = "PDF";
            return num;
        }

        static ArrayList Pages(ArrayList ar, clsPageSetting ps, int iRepMode, int iCnt, float fX = 0, float fY = 0)
        {
            return new clsPrintMain(ar, ps, iRepMode, iCnt, fX, fY).MakePreviewPages();
        }

        // Is the page black at (x, y) mm?
        static bool Black(object page, float x, float y)
        {
            return ((Bitmap)page).GetPixel((int)MM(x), (int)MM(y)).R < 128;
        }

        [Fact]
        public void Layout_LabelsFillRowsAndPages_WithPositionsGapsOrderAndOffset()
        {
            clsPageSetting ps;
            ArrayList ar = Label(out ps);
            // 5 labels: four on page 1 (x 5-25 and 27-47, y 3-13 and 17-27), the fifth top left on page 2
            ArrayList pages = Pages(ar, ps, 1, 5);
            Assert.Equal(2, pages.Count);
            Assert.Equal((int)Math.Ceiling(MM(5 + 20 + 2 + 20 + 5)), ((Bitmap)pages[0]).Width);
            Assert.True(Black(pages[0], 6, 4) && Black(pages[0], 46, 4) && Black(pages[0], 6, 26) && Black(pages[0], 46, 26));
            Assert.False(Black(pages[0], 4, 4) || Black(pages[0], 26, 4) || Black(pages[0], 6, 15));
            Assert.True(Black(pages[1], 6, 4));
            Assert.False(Black(pages[1], 46, 4) || Black(pages[1], 6, 26));
            // Count in pages: every label of each page
            pages = Pages(ar, ps, 0, 2);
            Assert.Equal(2, pages.Count);
            Assert.True(Black(pages[1], 46, 26));
            // From the right, a 6 mm gap given for the first column gap, moved 1 mm right and down:
            // the first label at x 32-52, y 4-14
            ps.LRPrintFlg = 1;
            ps.UseLabelSpace = true;
            ps.LabelSpace = MM(6).ToString("R", CultureInfo.InvariantCulture);
            pages = Pages(ar, ps, 1, 1, MM(1), MM(1));
            Assert.True(Black(pages[0], 33, 4.5f) && Black(pages[0], 51, 13.5f));
            Assert.False(Black(pages[0], 31, 5) || Black(pages[0], 10, 5) || Black(pages[0], 33, 3.5f));
        }

        [Fact]
        public void Layout_ReversalTurnsEachLabel_CommandPrinterRowsAreOnePitchApart()
        {
            clsPageSetting ps;
            ArrayList ar = Label(out ps, 10);
            ps.LblCnt_X = 1;
            Assert.True(Black(Pages(ar, ps, 1, 1)[0], 6, 4));
            ps.Reversal = true;
            object page = Pages(ar, ps, 1, 2)[0];
            Assert.True(Black(page, 24, 4) && Black(page, 24, 26));
            Assert.False(Black(page, 6, 4));
            // A Windows printer steps down by height + gap (row 2 at 17-27), a command printer by the pitch (18-28)
            Assert.True(Black(page, 24, 17.5f));
            ps.PrinterType = enPrinterType.RCL;
            ps.LblPitch = MM(15);
            page = Pages(ar, ps, 1, 2)[0];
            Assert.True(Black(page, 24, 27.5f));
            Assert.False(Black(page, 24, 17.5f));
        }

        [Fact]
        public void Print_NumbersEachLabelOrEachPage_AndLogsEveryLabel_TurnedPaperForLandscape()
        {
            clsPageSetting ps;
            ArrayList ar = Label(out ps);
            clsParts_Text num = Numbered(ar, ps);
            clsOption.sSavePath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "print_" + Guid.NewGuid().ToString("N"))).FullName + Path.DirectorySeparatorChar;
            clsOption.bUsePrintLog = true;
            try
            {
                // 3 labels: 3 numbers; then 2 pages of 4 labels: one number a page
                clsPrintMain pm = new clsPrintMain(ar, ps, 1, 3, 0f, 0f) { iOLEPrintFlg = 1 };
                pm.PrintStart();
                Assert.Equal(0, pm.iRetError);
                Assert.Equal("A-0004", num.DefaultData);
                new clsPrintMain(ar, ps, 0, 2, 0f, 0f) { iOLEPrintFlg = 1 }.PrintStart();
                Assert.Equal("A-0006", num.DefaultData);
                string[] arLog = File.ReadAllLines(clsOption.sSavePath + "PrintLog.txt");
                Assert.Equal(new[] { "A-0001", "A-0002", "A-0003", "A-0004", "A-0004", "A-0004", "A-0004", "A-0005", "A-0005", "A-0005", "A-0005" },
                    Array.ConvertAll(arLog, s => s.Split('\t')[2]));
                // A test print neither advances nor logs
                new clsPrintMain(ar, ps, 1, 1, 0f, 0f) { iOLEPrintFlg = 1 }.PrintTest();
                Assert.Equal("A-0006", num.DefaultData);
                Assert.Equal(11, File.ReadAllLines(clsOption.sSavePath + "PrintLog.txt").Length);
            }
            finally
            {
                clsOption.bUsePrintLog = false;
            }
            // Landscape: a user paper given as 60 x 30 mm across the print goes to the printer as 30 x 60 mm turned;
            // a paper of the printer is taken by name
            ps.Orientation = 1;
            ps.UserPaperWidth = MM(60);
            ps.UserPaperHeight = MM(30);
            PageSettings pg = new clsPrintMain(ar, ps, 0, 1, 0f, 0f).MakeDocument().DefaultPageSettings;
            Assert.True(pg.Landscape);
            Assert.Equal(new Size(118, 236), new Size(pg.PaperSize.Width, pg.PaperSize.Height));
            ps.Printer_Win.PaperName = "A4";
            Assert.Equal("A4", new clsPrintMain(ar, ps, 0, 1, 0f, 0f).MakeDocument().DefaultPageSettings.PaperSize.PaperName);
        }

        [Fact]
        public void Print_StopFlagEndsALongJob_NoPrinterGivesTheErrorCode()
        {
            clsPageSetting ps;
            ArrayList ar = Label(out ps);
            clsParts_Text num = Numbered(ar, ps);
            ps.PrinterName = "NoSuchPrinter";
            clsPrintMain pm = new clsPrintMain(ar, ps, 1, 3, 0f, 0f) { iOLEPrintFlg = 1 };
            pm.PrintStart();
            Assert.Equal(-10, pm.iRetError);
            Assert.False(clsPrintMain.bNowPrintingFlg);
            Assert.Equal("A-0001", num.DefaultData);
            // 2000 labels, stopped once printing: whole pages printed, numbering advanced by the labels printed
            ps.PrinterName = "PDF";
            pm = new clsPrintMain(ar, ps, 1, 2000, 0f, 0f) { iOLEPrintFlg = 1 };
            Thread th = new Thread(pm.PrintStart);
            th.Start();
            while (!clsPrintMain.bNowPrintingFlg)
                Thread.Sleep(1);
            Thread.Sleep(200);
            clsPrintMain.bPrintStopFlg = true;
            Assert.True(th.Join(30000));
            int iPrinted = int.Parse(num.DefaultData.Substring(2)) - 1;
            Assert.InRange(iPrinted, 4, 1996);
            Assert.Equal(0, iPrinted % 4);
            Assert.Equal(0, pm.iRetError);
        }
    }
}
