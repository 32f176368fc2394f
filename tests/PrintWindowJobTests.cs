/*
 * Drives the print window frmPrint end to end through reflection. Open writes a label file from
 * the given page settings and parts, builds the window and shows it; the tests then set its
 * controls and call its private click handlers. Dialogs wraps each call, so every form the window
 * opens is closed by a timer and its text returned for assertions. WaitPrinted pumps messages
 * until a print has finished, PdfWritten counts pages in the PDFs the queue writes, and Device
 * records the bytes sent to a listener process on this machine. Serial reads the numbered part to
 * show how far the numbering advanced.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The print window's printing and device jobs, driven through its own handlers on a label file: the PDF queue
    /// (stubs/spooler), the LAN printer stand-in (stubs/DeviceStandIn on port 9100) and the DLL stand-ins.
    /// Each dialog the window opens is closed at once and its text kept.
    /// </summary>
    public class PrintWindowJobTests
    {
        /// <summary>
        /// Covers public and non-public instance members, so Get and Call reach designer fields and
        /// private handlers alike.
        /// </summary>
        const BindingFlags ANY = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        /// <summary>
        /// The folder under the user's home where the PDF queue's output is looked for.
        /// </summary>
        static readonly string sPdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>
        /// Three parts in a fixed order: a text "Apple", SERIAL numbered from "0001" in steps of 1
        /// over 4 digits, and a Code39 barcode "12345". Serial reads index 1, so SERIAL must stay
        /// second. The checks test replaces "12345" and puts another part in front, which moves
        /// SERIAL to index 2.
        /// </summary>
        const string PARTS = "<clsParts_Text><PartsName>NAME</PartsName><DataChg>True</DataChg><DefaultData>Apple</DefaultData><PrintPoint>4,4</PrintPoint></clsParts_Text>"
            + "<clsParts_Text><PartsName>SERIAL</PartsName><DataChg>True</DataChg><DefaultData>0001</DefaultData><PrintPoint>4,14</PrintPoint><Numbering>True</Numbering>"
            + "<NumList><clsNumbering><StartFig>1</StartFig><Length>4</Length><AddVal>1</AddVal></clsNumbering></NumList></clsParts_Text>"
            + "<clsParts_Barcode><PartsName>BAR</PartsName><DataChg>True</DataChg><BarcodeType>Code39</BarcodeType><DefaultData>12345</DefaultData><PrintPoint>4,24</PrintPoint><PartsSize>40,10</PartsSize></clsParts_Barcode>";
        /// <summary>
        /// The PDF queue with 80 × 50 labels, 2 × 2 on an A4 page: four labels a page.
        /// </summary>
        const string PDF_2X2 = "<PrinterName>PDF</PrinterName><LblWidth>80</LblWidth><LblHeight>50</LblHeight><LblCnt_X>2</LblCnt_X><LblCnt_Y>2</LblCnt_Y><Printer_Win><PaperName>A4</PaperName></Printer_Win>";
        const string LAN = "<SelectPriType>Command</SelectPriType><PortName>LAN</PortName><LblWidth>60</LblWidth><LblHeight>40</LblHeight><LblPitch>43</LblPitch>"
            + "<SendCommand><SendType>3</SendType><IPAdress>127.0.0.1</IPAdress></SendCommand>";

        // The window shown on a label file of these page settings and parts
        static frmPrint Open(string sPage, string sParts = PARTS)
        {
            // The window is built only once this key exists; the key handle is closed at once.
            Registry.CurrentUser.CreateSubKey("Software\\LabelStudioN").Close();
            string sPath = Path.Combine(Path.GetTempPath(), "pw_" + Guid.NewGuid().ToString("N") + ".lsdn");
            // Page settings and parts are spliced into the label file's element layout. Each call
            // gets its own file name from a fresh GUID.
            File.WriteAllText(sPath, "<LabelStudio><PageSetting>" + sPage + "</PageSetting><PartsList>" + sParts + "</PartsList></LabelStudio>");
            frmPrint f = new frmPrint(sPath);
            // Showing the window runs inside Dialogs; an empty list means it opened without any
            // message.
            Assert.Empty(Dialogs(f.Show));
            return f;
        }

        static T Get<T>(frmPrint f, string sName)
        {
            return (T)typeof(frmPrint).GetField(sName, ANY).GetValue(f);
        }

        static void Call(frmPrint f, string sName, params object[] arg)
        {
            // Picks the first method with this name and argument count. Invoke wraps any exception
            // the handler throws in a TargetInvocationException.
            MethodInfo mi = typeof(frmPrint).GetMethods(ANY).First(m => m.Name == sName && m.GetParameters().Length == arg.Length);
            mi.Invoke(f, arg);
        }

        // Clicks the button (its handler, as the designer wires it) and returns the dialogs it opened
        static List<string> Click(frmPrint f, string sButton)
        {
            // The test print button shares cmdPrint_Click; every other button's handler is its
            // name plus "_Click". The button itself is passed as the sender.
            string sHandler = sButton == "btnTestPrint" ? "cmdPrint_Click" : sButton + "_Click";
            return Dialogs(() => Call(f, sHandler, Get<object>(f, sButton), EventArgs.Empty));
        }

        // Runs act, closing every dialog it opens (message box text, or form type and its text boxes)
        static List<string> Dialogs(Action act)
        {
            List<string> arText = new List<string>();
            // A Windows Forms timer ticks on this thread only while messages are pumped, as a
            // modal dialog's own loop does. The tick therefore runs inside the dialog the handler
            // is waiting on, and closing that dialog lets the handler go on.
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 100 };
            tm.Tick += (s, e) =>
            {
                // The open forms are copied to an array first, because closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => !(d is frmPrint) && d.Visible).ToArray())
                {
                    FieldInfo fi = d.GetType().GetField("msgbox_text", ANY);
                    // A form with a msgbox_text field gives that text. Any other form gives its
                    // type name, a colon, and its direct TextBox children joined by "|", e.g.
                    // "PrintPreviewDialog:" when it has none.
                    arText.Add(fi != null ? (string)fi.GetValue(d) : d.GetType().Name + ":" + string.Join("|", d.Controls.OfType<TextBox>().Select(t => t.Text)));
                    d.Close();
                }
            };
            tm.Start();
            try { act(); }
            finally { tm.Stop(); }
            return arText;
        }

        // Pumps messages until the print has ended (the window unlocks)
        static void WaitPrinted(frmPrint f)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // A print has ended when iPrintBtnFlg is back to 0 and timer1 has stopped. The wait
            // gives up after 60 seconds, and the assertion below then reports it.
            while ((Get<int>(f, "iPrintBtnFlg") != 0 || Get<System.Windows.Forms.Timer>(f, "timer1").Enabled) && sw.ElapsedMilliseconds < 60000)
            {
                // DoEvents lets the window's timer and print callbacks run on this thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal(0, Get<int>(f, "iPrintBtnFlg"));
        }

        // Waits until the queue has written, after dtFrom, PDFs of these page counts (among others)
        static bool PdfWritten(DateTime dtFrom, params int[] arPages)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 40000)
            {
                // Only PDFs written since dtFrom count. Matching "/Type /Page" not followed by "s"
                // counts page objects but not the page tree node.
                List<int> arNew = Directory.GetFiles(sPdfDir, "*.pdf").Where(s => File.GetLastWriteTime(s) >= dtFrom)
                    .Select(s => Regex.Matches(Latin1.GetString(File.ReadAllBytes(s)), @"/Type\s*/Page(?!s)").Count).ToList();
                // Each expected count removes one matching file, so PdfWritten(dtFrom, 2, 2) needs
                // two separate 2-page PDFs; extra files are ignored. The folder is scanned again
                // every half second for up to 40 seconds.
                if (arPages.All(i => arNew.Remove(i)))
                    return true;
                Thread.Sleep(500);
            }
            return false;
        }

        static string Serial(frmPrint f)
        {
            // Index 1 of arPartsPrint is SERIAL, given the PARTS order.
            return ((clsParts_Base)Get<System.Collections.ArrayList>(f, "arPartsPrint")[1]).DefaultData;
        }

        // The LAN printer stand-in while act runs: what it received
        static string Device(Action act)
        {
            // The process writes what it receives into this temporary file. Its executable is
            // found from the test binaries' folder, three levels up.
            string sKeep = Path.GetTempFileName();
            string sExe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/DeviceStandIn/bin/Debug/DeviceStandIn.exe"));
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + sExe + "\" \"" + sKeep + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the process's first line of output, so act starts only once the process is
            // running.
            p.StandardOutput.ReadLine();
            // Waiting half a second after act lets the last bytes arrive. The process is killed
            // and waited for even when act throws, and then the file is read as Latin-1.
            try { act(); Thread.Sleep(500); }
            finally { p.Kill(); p.WaitForExit(); }
            return Latin1.GetString(File.ReadAllBytes(sKeep));
        }

        [Fact]
        public void Print_ToThePdfQueue_InPagesOrLabels_WithProgress_AndPreview()
        {
            frmPrint f = Open(PDF_2X2);
            // Taken a second back, so a PDF stamped within the same second still counts as new.
            DateTime dtFrom = DateTime.Now.AddSeconds(-1);
            Get<NumericUpDown>(f, "udPrintCnt").Value = 2;
            Assert.Empty(Click(f, "cmdPrint"));
            WaitPrinted(f);
            // 2 pages of 4 labels, one number a page; then 5 labels on 2 pages, one number a label
            Assert.Equal("0003", Serial(f));
            // Pages mode is the default: a count of 2 prints 2 pages of 4 labels, and SERIAL goes
            // from 0001 to 0003, one step a page.
            Assert.Equal("2", Get<Label>(f, "lblNowCount").Text);
            Get<RadioButton>(f, "optPrint_1").Checked = true;
            Get<NumericUpDown>(f, "udPrintCnt").Value = 5;
            Click(f, "cmdPrint");
            WaitPrinted(f);
            // In label mode, 5 labels advance SERIAL from 0003 to 0008 and fill 2 pages, which is
            // the progress bar's maximum.
            Assert.Equal("0008", Serial(f));
            Assert.Equal(2, Get<ProgressBar>(f, "pbarPrint").Maximum);
            Assert.True(PdfWritten(dtFrom, 2, 2));
            // The preview opens a PrintPreviewDialog with no text boxes.
            Assert.Equal(new List<string> { "PrintPreviewDialog:" }, Click(f, "btnPreview"));
            f.Dispose();
        }
        [Fact]
        public void PrintCancel_StopsALongJob_OnAWholePage()
        {
            frmPrint f = Open(PDF_2X2);
            DateTime dtFrom = DateTime.Now.AddSeconds(-1);
            // Prints 300 pages in pages mode; once the progress bar reaches 2, the cancel button
            // is clicked.
            Get<NumericUpDown>(f, "udPrintCnt").Value = 300;
            Click(f, "cmdPrint");
            Stopwatch sw = Stopwatch.StartNew();
            while (Get<ProgressBar>(f, "pbarPrint").Value < 2 && sw.ElapsedMilliseconds < 30000)
                Application.DoEvents();
            Click(f, "btnPrintCancel");
            WaitPrinted(f);
            // There is one number per page, so SERIAL − 1 is the number of pages printed. It must
            // be at least 2, below 300, and equal to the page count of a PDF the queue wrote.
            int iPrinted = int.Parse(Serial(f)) - 1;
            Assert.InRange(iPrinted, 2, 299);
            Assert.True(PdfWritten(dtFrom, iPrinted));
            Assert.True(Get<Button>(f, "cmdPrint").Enabled);
            f.Dispose();
        }

        [Fact]
        public void PrintChecks_DataTooShortAndABarcodeCharacter_GiveTheirMessage_AndPrintNothing()
        {
            // A CODE part that needs exactly 6 characters but holds 4 goes first, and the barcode
            // holds "ab#1".
            frmPrint f = Open(PDF_2X2, "<clsParts_Text><PartsName>CODE</PartsName><DataChg>True</DataChg><DataChk>True</DataChk><DataLenChkUse>True</DataLenChkUse>"
                + "<ChkLenFix>True</ChkLenFix><DataInputLen>6</DataInputLen><DefaultData>1234</DefaultData></clsParts_Text>" + PARTS.Replace("12345", "ab#1"));
            // The first check to be refused shows its message with the part's name in front. Once
            // grid row 1 holds 6 characters, the barcode's character gives its own message.
            Assert.Equal(new List<string> { "CODE\r\n" + clsMessage.gMessage[12] }, Click(f, "cmdPrint"));
            Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "fgrdParts").SetData(1, "PrintData", "123456");
            Assert.Equal(new List<string> { "BAR\r\n" + clsMessage.gMessage[13] }, Click(f, "cmdPrint"));
            // SERIAL, now at index 2, keeps "0001", and the print button is free again.
            Assert.Equal("0001", ((clsParts_Base)Get<System.Collections.ArrayList>(f, "arPartsPrint")[2]).DefaultData);
            Assert.Equal(0, Get<int>(f, "iPrintBtnFlg"));
            Assert.True(Get<Button>(f, "cmdPrint").Enabled);
            f.Dispose();
        }

        [Fact]
        public void WindowsPrinter_WithShift_TestPrintFeedAndDeleteJob()
        {
            // Uses the page settings without the 2 × 2 counts. Holding Shift enables the test
            // print, feed and delete-job buttons.
            frmPrint f = Open(PDF_2X2.Replace("<LblCnt_X>2</LblCnt_X><LblCnt_Y>2</LblCnt_Y>", ""));
            DateTime dtFrom = DateTime.Now.AddSeconds(-1);
            Call(f, "frmPrint_KeyDown", f, new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
            Assert.True(Get<Button>(f, "btnTestPrint").Enabled && Get<Button>(f, "btnFeed").Enabled && Get<Button>(f, "btnDelJob").Enabled);
            // A test print: one label, the number stays; a feed: one empty label
            Click(f, "btnTestPrint");
            WaitPrinted(f);
            // A test print does not advance the numbering; the feed adds a second one-page PDF.
            Assert.Equal("0001", Serial(f));
            Click(f, "btnFeed");
            Assert.True(PdfWritten(dtFrom, 1, 1));
            // A job held in the queue is counted with Shift and deleted
            string sHeld = Path.GetTempFileName();
            File.WriteAllText(sHeld, "held");
            // The lp command puts a held job into the PDF queue. Pressing Shift again refreshes
            // lblJobCnt, which the delete-job button then brings to 0.
            Process.Start(new ProcessStartInfo("lp", "-d PDF -H hold " + sHeld) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
            Call(f, "frmPrint_KeyDown", f, new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
            Assert.NotEqual("0", Get<Label>(f, "lblJobCnt").Text);
            Click(f, "btnDelJob");
            Assert.Equal("0", Get<Label>(f, "lblJobCnt").Text);
            f.Dispose();
        }

        [Fact]
        public void RclPrinterOnLan_StatusInformationPrintWithOffsetBackFeedAndPreview()
        {
            // The first command printer type, with Func_OnDemandBack set to 1. One Device session
            // covers both the status and the information buttons; both dialogs' texts and the
            // exact bytes sent are compared.
            frmPrint f = Open(LAN + "<PrinterType>RCL</PrinterType><PrinterName>DURA-SR</PrinterName><Printer_Com_Rcl><Func_OnDemandBack>1</Func_OnDemandBack></Printer_Com_Rcl>");
            List<string> arStatus = null, arInf = null;
            string sGot = Device(() => { arStatus = Click(f, "btnStatus"); arInf = Click(f, "btnGetPriInf"); });
            Assert.Equal(new List<string> { Get<string[]>(f, "strMessage")[13] }, arStatus);
            Assert.Equal(new List<string> { "frmRclPriInf:STATUS READY" }, arInf);
            Assert.Equal("\u0010\u0005\u0000\u0000\u00000430\u0014INFO S\r\n", sGot);
            // One label at no offset, one 1 mm to the right: the status asked first, the label moved; the back feed by the pitch
            string sPrint0 = Device(() => { Click(f, "cmdPrint"); WaitPrinted(f); });
            Get<ComboBox>(f, "cmbStartX").Text = "+1.0";
            string sPrint1 = Device(() => { Click(f, "cmdPrint"); WaitPrinted(f); });
            Assert.StartsWith("\u0010\u0005", sPrint1);
            Assert.Single(Regex.Matches(sPrint1, "QTY;1;"));
            // The number after "HBR;" is compared between the two runs and grows with the offset,
            // while the run still asks for one copy ("QTY;1;").
            Func<string, int> fHbr = s => int.Parse(Regex.Match(s, "HBR;(\\d+);").Groups[1].Value);
            Assert.True(fHbr(sPrint1) > fHbr(sPrint0));
            // The two prints advanced SERIAL by one each.
            Assert.Equal("0003", Serial(f));
            Assert.Equal("\u0010B0430", Device(() => Click(f, "btnBackFeed")));
            Assert.Equal(new List<string> { "frmPreview:" }, Click(f, "btnPreview"));
            f.Dispose();
        }

        [Fact]
        public void SlSiPrinterOnLan_StatusBackFeed_AndWithShift_TestPrintFeedDeleteJob()
        {
            // The second command printer type. All five actions share one Device session, so the
            // bytes arrive in their order: status, back feed, delete job, the test label, then the
            // feed.
            frmPrint f = Open(LAN + "<PrinterType>Com_Ishida</PrinterType><PrinterName>SL400</PrinterName>");
            List<string> arStatus = null;
            string sGot = Device(() =>
            {
                arStatus = Click(f, "btnStatus");
                Click(f, "btnBackFeed");
                Call(f, "frmPrint_KeyDown", f, new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
                Click(f, "btnDelJob");
                Click(f, "btnTestPrint");
                WaitPrinted(f);
                Click(f, "btnFeed");
            });
            Assert.Equal(new List<string> { Get<string[]>(f, "strMessage")[13] }, arStatus);
            // status, back feed, delete, then the test label (status, one copy) and the empty label
            Assert.StartsWith("\u0005\u001bA\u001bBF\u001bZ\u007f\u0005\u001bA", sGot);
            // The test label and the feed each send the same copy sequence once, and BMPCHG
            // appears among the bytes sent.
            Assert.Equal(2, Regex.Matches(sGot, "\u001bQ1\u001bZ").Count);
            Assert.Contains("BMPCHG", sGot);
            Assert.EndsWith("\u001bA\r\n\u001bQ1\u001bZ\r\n", sGot);
            // Neither the test print nor the feed advances SERIAL.
            Assert.Equal("0001", Serial(f));
            f.Dispose();
        }

        [Fact]
        public void SfPrinterOnUsb_MeasureInformationAndStatus_WithShift_SayNotConnected()
        {
            // A USB printer with application control on: the measure, information and status
            // buttons are shown, and Shift enables measuring.
            frmPrint f = Open("<PrinterName>SF-X</PrinterName><PortName>USB001</PortName><Printer_Win><DriverName>SF-X</DriverName><SFPHansoMode>1</SFPHansoMode>"
                + "<SFAppCtrlMode>True</SFAppCtrlMode></Printer_Win>");
            Assert.True(Get<Button>(f, "btnSokutei").Visible && Get<Button>(f, "btnGetPriInf").Visible && Get<Button>(f, "btnStatus").Visible);
            Call(f, "frmPrint_KeyDown", f, new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
            Assert.True(Get<Button>(f, "btnSokutei").Enabled);
            string sUsb = Get<string[]>(f, "strMessage")[52];
            // Each of the three buttons shows message 52 in one dialog.
            Assert.Equal(new List<string> { sUsb }, Click(f, "btnSokutei"));
            Assert.Equal(new List<string> { sUsb }, Click(f, "btnGetPriInf"));
            Assert.Equal(new List<string> { sUsb }, Click(f, "btnStatus"));
            f.Dispose();
        }
    }
}
