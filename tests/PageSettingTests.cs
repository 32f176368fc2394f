/*
 * Drives the page setting dialog without a user by reading its private controls and calling its
 * private click and paint handlers through reflection. Open fixes the display at 96 dpi and points
 * clsOption.sSavePath at a fresh temporary folder, then shows the form and pumps messages so it is
 * laid out before any control is read. Click, and Ok through it, runs a handler while a 200 ms
 * WinForms timer answers every other modal form with OK and counts it, so a handler that opens one
 * returns instead of blocking. Gaps uses the same timer to fill in the gaps dialog. Each test then
 * checks the clsPageSetting it passed in, or reopens the dialog on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The printer and page dialog driven through its handlers on the test's display: what OK writes for a Windows
    /// queue (the PDF queue, stubs/spooler/setup-pdf-queue.sh) and a command row, OK as "next tab", the pitch check.
    /// </summary>
    public class PageSettingTests
    {
        // Each test starts in mm, whatever unit the user's own settings file left in clsOption
        public PageSettingTests() { clsOption.UnitCode = 0; }

        /// <summary>
        /// Converts a millimetre value into the unit clsPageSetting stores, so expected sizes read
        /// as mm; stored floats are compared to MM(n) to 3 decimal places.
        /// </summary>
        static float MM(float f) { return clsTools.MPComv_ScrF(f); }

        static T Ctl<T>(frmPageSetting f, string sName)
        {
            // GetField returns null for a misspelled or renamed field, so a wrong name fails here
            // with a NullReferenceException rather than a clear assertion.
            return (T)typeof(frmPageSetting).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        // Clicks OK; each message box it shows is answered with OK. Returns the number of message boxes.
        static int Ok(frmPageSetting f)
        {
            return Click(f, "cmdOk_Click");
        }

        // Runs a button's click handler the same way as Ok
        static int Click(frmPageSetting f, string sHandler)
        {
            int iCnt = 0;
            // The tick runs on the UI thread's message loop, and a modal form pumps that loop
            // while the handler waits inside it, so the tick can close the form the handler is
            // blocked on.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // The dialog itself is skipped; the break closes at most one modal form per tick,
                // so stacked forms are answered one every 200 ms, and setting DialogResult is what
                // ends the modal loop.
                foreach (Form fm in Application.OpenForms)
                    if (fm != f && fm.Modal) { iCnt++; fm.DialogResult = DialogResult.OK; break; }
            };
            t.Start();
            try
            {
                // An exception thrown by the handler reaches the test wrapped in a
                // TargetInvocationException.
                typeof(frmPageSetting).GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            finally
            {
                // Disposed even when the handler throws, so a leftover tick cannot answer a form
                // in a later test.
                t.Dispose();
            }
            return iCnt;
        }

        static frmPageSetting Open(clsPageSetting ps, int iPage)
        {
            // Pixel sizes depend on fDispDpi, so fixing it at 96 makes preview measurements the
            // same on any display.
            clsTools.fDispDpi = 96f;
            // A new folder with a trailing separator for each open, so anything saved under
            // sSavePath stays apart from other tests and from the user's folder.
            clsOption.sSavePath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ps_" + Guid.NewGuid().ToString("N"))).FullName + Path.DirectorySeparatorChar;
            frmPageSetting f = new frmPageSetting(ps, iPage);
            // Show and DoEvents let the form's load and first layout run; Visible checks in the
            // tests depend on this.
            f.Show();
            Application.DoEvents();
            return f;
        }

        // Opens the gaps dialog: returns the gaps it shows, types arType into them and clicks OK
        static string[] Gaps(frmPageSetting f, params string[] arType)
        {
            string[] arShown = null;
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // The tick keeps looking until the gaps dialog is open, then stops the timer so
                // the grid is filled only once.
                frmLabelSpace d = Application.OpenForms.OfType<frmLabelSpace>().FirstOrDefault();
                if (d == null) return;
                t.Stop();
                DataGridView g = (DataGridView)typeof(frmLabelSpace).GetField("grdSpace", bf).GetValue(d);
                // Column 1 holds each gap as text; if the dialog never opens, arShown stays null.
                arShown = g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
                for (int i = 0; i < arType.Length; i++)
                    g.Rows[i].Cells[1].Value = arType[i];
                typeof(frmLabelSpace).GetMethod("btnOK_Click", bf).Invoke(d, new object[] { d, EventArgs.Empty });
            };
            t.Start();
            // Returns only after btnOK_Click, invoked from the tick, has closed the gaps dialog.
            typeof(frmPageSetting).GetMethod("btnLabelSpace_Click", bf).Invoke(f, new object[] { f, EventArgs.Empty });
            t.Dispose();
            return arShown;
        }

        // The x (px) where the preview's lines cross row y, one for each run of dark pixels
        static List<int> PreviewLines(frmPageSetting f, int y)
        {
            using (Bitmap bmp = new Bitmap(400, 400))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                typeof(frmPageSetting).GetMethod("piPreview_Paint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { Ctl<PictureBox>(f, "piPreview"), new PaintEventArgs(g, new Rectangle(0, 0, 400, 400)) });
                // A line is counted at each x whose pixel is dark while the pixel to its left is
                // light, so a line several pixels wide counts once; for light at 9, dark at 10 and
                // 11 and light at 12, only 10 is added. x starts at 1 because it reads x - 1.
                return Enumerable.Range(1, 399).Where(x => bmp.GetPixel(x, y).R < 128 && bmp.GetPixel(x - 1, y).R >= 128).ToList();
            }
        }

        static int Tab(frmPageSetting f)
        {
            // Tests read this to see which page an OK moved to; index 1 is the Page tab.
            return Ctl<UltraTabControl>(f, "utabPage").SelectedTab.Index;
        }

        [Fact]
        public void WindowsQueue_OkGoesToThePageTab_ThenWritesPrinterPaperAndLayout()
        {
            // A new setting starts with an empty printer name and one label across, as the asserts
            // before OK show.
            clsPageSetting ps = new clsPageSetting(false);
            using (frmPageSetting f = Open(ps, 0))
            {
                Assert.Equal("PDF", Ctl<ListView>(f, "lstPrinter").SelectedItems[0].Text);
                // The first OK on the printer page only moves to the Page tab and writes nothing.
                Ok(f);
                Assert.Equal(1, Tab(f));
                ComboBox cmbPaper = Ctl<ComboBox>(f, "cmbPaperName");
                cmbPaper.SelectedIndex = cmbPaper.Items.IndexOf("A4");
                Ctl<NumericUpDown>(f, "numLblWidth").Value = 50;
                Ctl<NumericUpDown>(f, "numLblHeight").Value = 30;
                // numLblCntLength becomes LblCnt_Y and numLblCntSide becomes LblCnt_X: 3 and 2
                // here give Y = 3 and X = 2 below.
                Ctl<NumericUpDown>(f, "numLblCntLength").Value = 3;
                Ctl<NumericUpDown>(f, "numLblCntSide").Value = 2;
                Ctl<NumericUpDown>(f, "numPosiSpaceTB").Value = 5;
                Ctl<NumericUpDown>(f, "numPosiSpaceLR").Value = 4;
                // Nothing reaches the page setting before OK
                Assert.Equal("", ps.PrinterName);
                Assert.Equal(1, ps.LblCnt_X);

                // The second OK, on the Page tab, writes the setting with no message box.
                Assert.Equal(0, Ok(f));
                Assert.Equal(enPrinterType.Windows, ps.PrinterType);
                Assert.Equal(enSelectPriType.EVRINIXWin, ps.SelectPriType);
                Assert.Equal("PDF", ps.PrinterName);
                Assert.Equal("A4", ps.Printer_Win.PaperName);
                Assert.Equal(MM(50), ps.LblWidth, 3);
                Assert.Equal(MM(30), ps.LblHeight, 3);
                Assert.Equal(2, ps.LblCnt_X);
                Assert.Equal(3, ps.LblCnt_Y);
                Assert.Equal(MM(5), ps.PosiSpace_TB, 3);
                Assert.Equal(MM(4), ps.PosiSpace_LR, 3);
            }
            // The page setting page lists the stored printer's papers
            using (frmPageSetting f = Open(ps, 1))
                Assert.Equal("A4", Ctl<ComboBox>(f, "cmbPaperName").Text);
        }

        [Fact]
        public void LabelGaps_TypedInMm_ThePreviewAndThePrintPutTheColumnsAlike()
        {
            // Three columns 20 mm wide, starting 5 mm from the left with a 4 mm left/right gap.
            clsPageSetting ps = new clsPageSetting(false) { PrinterName = "PDF", LblWidth = MM(20), LblHeight = MM(30), LblCnt_X = 3,
                                                            Position_T = MM(10), Position_L = MM(5), PosiSpace_LR = MM(4) };
            ps.Printer_Win.PaperName = "A4";
            using (frmPageSetting f = Open(ps, 1))
            {
                // The per-gap list is turned on before the gaps dialog opens; three columns give
                // two gaps.
                Ctl<CheckBox>(f, "chkLabelSpace").Checked = true;
                // each gap starts as the left/right gap, in mm
                Assert.Equal(new[] { "4", "4" }, Gaps(f, "6", "12"));
                // the preview (0.6 px a mm here): the columns' left and right edges
                List<int> arPreview = PreviewLines(f, 15);
                Assert.Equal(0, Ok(f));
                // Each of the three columns gives a left and a right edge, so six runs; the even
                // indices are the left edges.
                Assert.Equal(6, arPreview.Count);
                // the print's columns at the same places
                clsPrintMain pm = new clsPrintMain(new ArrayList(), ps, 1, 3, 0f, 0f);
                for (int i = 0; i < 3; i++)
                {
                    // GetLabelRect(i) gives the print rectangle of column i; its X, converted by
                    // PMComv_ScrF and scaled by 0.6, must fall within one pixel of the preview's
                    // left edge.
                    RectangleF rc = (RectangleF)typeof(clsPrintMain).GetMethod("GetLabelRect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pm, new object[] { i });
                    Assert.InRange(arPreview[i * 2], clsTools.PMComv_ScrF(rc.X) * 0.6f - 1, clsTools.PMComv_ScrF(rc.X) * 0.6f + 1);
                }
            }
            // reopened, the dialog shows the gaps typed
            using (frmPageSetting f = Open(ps, 1))
                Assert.Equal(new[] { "6", "12" }, Gaps(f));
        }

        [Fact]
        public void CommandRow_OkPassesItsTabs_AndKeepsTheStoredRowOnEveryPage()
        {
            clsPageSetting ps = new clsPageSetting(false) { SelectPriType = enSelectPriType.Command, PrinterType = enPrinterType.RCL, PrinterName = "DURA-SR" };
            // Send settings are placed in slot 3 of SendSettingsList; the asserts after OK show
            // them as ps.SendCommand.
            clsSendCommand slot = (clsSendCommand)ps.SendSettingsList[3];
            slot.SendType = clsSendCommand.UsrPort.Lan;
            slot.IPAdress = "127.0.0.1";
            using (frmPageSetting f = Open(ps, 0))
            {
                // Printer -> Page -> printer settings -> RCL settings, then written
                Ok(f);
                Assert.Equal(1, Tab(f));
                Ok(f);
                Assert.Equal(2, Tab(f));
                Ok(f);
                // The third OK goes from tab 2 straight to tab 4, so tab 3 is passed over for this
                // row.
                Assert.Equal(4, Tab(f));
                // The fourth OK writes with no message box.
                Assert.Equal(0, Ok(f));
            }
            Assert.Equal(enPrinterType.RCL, ps.PrinterType);
            Assert.Equal(enRclPriType.DURA_SR, ps.Printer_Com_Rcl.RclPriType);
            Assert.Equal(clsSendCommand.UsrPort.Lan, ps.SendCommand.SendType);
            Assert.Equal("127.0.0.1", ps.SendCommand.IPAdress);

            // The printer settings page (its printer list hidden) keeps the row too
            for (int iPage = 1; iPage <= 2; iPage++)
            {
                using (frmPageSetting f = Open(ps, iPage))
                {
                    Ok(f);
                    if (iPage == 2)
                        Ok(f);
                }
                Assert.Equal(enPrinterType.RCL, ps.PrinterType);
                Assert.Equal(enRclPriType.DURA_SR, ps.Printer_Com_Rcl.RclPriType);
            }
        }

        [Fact]
        public void InchUnits_UserPaperUnchecked_OkWritesTheLabelAsThePaperAndTheFractionalPitch()
        {
            // Sizes are stored at 96 units an inch: a 4 × 6 inch user paper and a 2 × 1 inch
            // label.
            clsPageSetting ps = new clsPageSetting(false) { PrinterName = "PDF", UseUserPaper = true, UserPaperWidth = 4 * 96, UserPaperHeight = 6 * 96,
                                                            LblWidth = 2 * 96, LblHeight = 1 * 96 };
            // clsOption is static and shared by all tests, so the inch unit is reset in finally
            // even when an assertion fails.
            clsOption.UnitCode = 1;
            try
            {
                using (frmPageSetting f = Open(ps, 1))
                {
                    // the user paper (number 256) is shown with the size typed before
                    Assert.Equal("256", Ctl<TextBox>(f, "txtPaperNum").Text);
                    // In inches the 4 * 96 width shows as 4.
                    Assert.Equal(4m, Ctl<NumericUpDown>(f, "numPaperWidth").Value);
                    // With user paper turned off, OK stores the label size as the paper size, as
                    // the asserts after it show.
                    Ctl<CheckBox>(f, "chkUserPaperSize").Checked = false;
                    Ctl<NumericUpDown>(f, "nudLabelPitch").Value = 1.5m;
                    Assert.Equal(0, Ok(f));
                }
            }
            finally
            {
                clsOption.UnitCode = 0;
            }
            // the paper is the label, as the preview showed it
            Assert.False(ps.UseUserPaper);
            Assert.Equal(2 * 96, ps.UserPaperWidth, 3);
            Assert.Equal(1 * 96, ps.UserPaperHeight, 3);
            Assert.Equal(1.5f * 96, ps.LblPitch, 3);
            // 381 is 1.5 × 254, that is, 1.5 inches as 38.1 mm counted in tenths of a millimetre.
            Assert.Equal(381, ps.Printer_Win.SLPitch);
        }

        [Fact]
        public void CommandRows_DuraSAfterDuraSR_ShowsItsCutters()
        {
            clsPageSetting ps = new clsPageSetting(false) { SelectPriType = enSelectPriType.Command, PrinterType = enPrinterType.RCL, PrinterName = "DURA-SR" };
            using (frmPageSetting f = Open(ps, 0))
            {
                ListView lst = Ctl<ListView>(f, "lstPrinter");
                // Selecting the first row hides the cutter group; the second row shows it.
                lst.Items.Cast<ListViewItem>().First(x => x.Text == "DURA-SR").Selected = true;
                Assert.False(Ctl<GroupBox>(f, "gbRclCutter").Visible);
                lst.Items.Cast<ListViewItem>().First(x => x.Text == "DURA-S").Selected = true;
                // Visible is true only while every parent is shown, so the PrinterSetting tab is
                // selected and messages pumped before the groups are read.
                Ctl<UltraTabControl>(f, "utabPage").Tabs["PrinterSetting"].Selected = true;
                Application.DoEvents();
                Assert.True(Ctl<GroupBox>(f, "gbRclCutter").Visible);
                Assert.True(Ctl<RadioButton>(f, "optRclCutter_4").Visible);
            }
        }

        [Fact]
        public void BackFeedAndCapture_WithAnEmptyPrinterList_AskForAPrinter_AndLeaveTheDialogUsable()
        {
            // The printer settings page of an SL printer with the reader on, its list empty (no TEC queue here)
            clsPageSetting ps = new clsPageSetting(false) { SelectPriType = enSelectPriType.TECWin, PrinterName = "SL-400", BarRead = true };
            using (frmPageSetting f = Open(ps, 2))
            {
                // No queue of this type exists on the test machine, so the printer list is empty.
                Assert.Empty(Ctl<ListView>(f, "lstPrinter").Items);
                Assert.True(Ctl<Button>(f, "btnBackFeed").Visible);
                // Exactly one form, the request for a printer, is answered, and the dialog must
                // still be enabled afterwards.
                Assert.Equal(1, Click(f, "btnBackFeed_Click"));
                Assert.True(f.Enabled);
                // the reader tab: Area1, then All shows the capture button
                Ctl<UltraTabControl>(f, "utabPage").Tabs["ReaderSetting"].Selected = true;
                // Selecting tab 1 first makes the return to tab 0 a real change, so the selection
                // code runs for All.
                Ctl<UltraTabControl>(f, "utabReader").Tabs[1].Selected = true;
                Ctl<UltraTabControl>(f, "utabReader").Tabs[0].Selected = true;
                Assert.True(Ctl<Button>(f, "btnCapture").Visible);
                Assert.Equal(1, Click(f, "btnCapture_Click"));
                Assert.True(f.Enabled);
            }
        }

        [Fact]
        public void Ok_RefusesAPitchShorterThanTheLabel_AndStaysOnThePageTab()
        {
            clsPageSetting ps = new clsPageSetting(false) { SelectPriType = enSelectPriType.Command, PrinterType = enPrinterType.Com_Ishida, PrinterName = "SL-400(Command)" };
            float fPitch = ps.LblPitch;
            using (frmPageSetting f = Open(ps, 0))
            {
                // With the pitch check on, a 20 pitch under a 30 label must be refused.
                Ctl<CheckBox>(f, "chkSLPitch").Checked = true;
                Ctl<UltraTabControl>(f, "utabPage").Tabs[2].Selected = true;
                Ctl<NumericUpDown>(f, "numLblHeight").Value = 30;
                Ctl<NumericUpDown>(f, "nudLabelPitch").Value = 20;

                // One message box, a move back to the Page tab, the form still shown, and the
                // stored pitch unchanged.
                Assert.Equal(1, Ok(f));
                Assert.Equal(1, Tab(f));
                Assert.True(f.Visible);
                Assert.Equal(fPitch, ps.LblPitch);

                Ctl<NumericUpDown>(f, "nudLabelPitch").Value = 32;
                // With 32 at least the label height, the first OK moves on from the Page tab and
                // the second writes and hides the form.
                Ok(f);
                Ok(f);
                Assert.False(f.Visible);
            }
            Assert.Equal(enPrinterType.Com_Ishida, ps.PrinterType);
            Assert.Equal(MM(32), ps.LblPitch, 3);
        }
    }
}
