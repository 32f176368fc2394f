using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using New_Studio;
using Xunit;
using ZXing;

namespace Tests
{
    /// <summary>Command printers: the RCL and SL/SI command text of each part type, the RCL function command, printing through clsPrintMain.</summary>
    public class CommandTests
    {
        const string ESC = "\u001b";

        static PointF P(float x, float y) { return new PointF(x, y); }

        static byte[] Png(Bitmap bmp)
        {
            using (MemoryStream ms = new MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
        }

        // Parts at 96 screen units an inch: (96, 96) is one inch from the corner.
        static ArrayList Label()
        {
            Bitmap img = new Bitmap(10, 10);
            using (Graphics g = Graphics.FromImage(img)) g.Clear(Color.Black);
            return new ArrayList {
                new clsParts_Text { FontName = "M", FontSize = 12, PrintPoint = P(96, 48), PrintData = "A\"B\r\n2" },
                new clsParts_Text { FontName = "Arial", FontSize = 12, PrintPoint = P(0, 0), PrintData = "Tt" },
                new clsParts_Barcode { BarcodeType = enBarcodeType.Code39, PrintPoint = P(10, 100), PartsSize = new SizeF(150, 40), PrintData = "ABC" },
                new clsParts_2DCode { CodeType = enCodeType.QRType2, PrintPoint = P(200, 10), PartsSize = new SizeF(60, 60), PrintData = "QR-DATA", PrintRotate = 90 },
                new clsParts_Box { PartsType = enPartsType.Line, PrintPoint = P(0, 90), PartsSize = new SizeF(96, 0), LineWidth = 2 },
                new clsParts_Image { ImageData = Png(img), PrintPoint = P(48, 0), PartsSize = new SizeF(24, 24) },
                new clsParts_Image { UseMemImage = true, MemImageName = "logo1", PrintPoint = P(96, 96), PartsSize = new SizeF(20, 10), PrintRotate = 90 },
                new clsParts_Link { PrintData = "x" },
                new clsParts_Text { FontName = "M", PrintData = "NOT PRINTED", NoPrint = true },
            };
        }

        // The logo downloaded under sName: FS "NAME.lgo";0;w;h; then one row of "$XX;" per dot line.
        static Bitmap Logo(string sText, string sName)
        {
            Match m = Regex.Match(sText, "\u001c\"" + sName + "\\.lgo\";0;(\\d+);(\\d+);\r\n((?:[^\u0019]*))\u0019");
            Assert.True(m.Success, sName);
            int w = int.Parse(m.Groups[1].Value), h = int.Parse(m.Groups[2].Value);
            string[] rows = m.Groups[3].Value.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(h, rows.Length);
            Bitmap bmp = new Bitmap(w + 20, h + 20);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            for (int y = 0; y < h; y++)
            {
                byte[] by = rows[y].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Convert.ToByte(s.Substring(1), 16)).ToArray();
                Assert.Equal((w + 7) / 8, by.Length);
                for (int x = 0; x < w; x++)
                    if ((by[x / 8] & (0x80 >> (x % 8))) != 0) bmp.SetPixel(x + 10, y + 10, Color.Black);
            }
            return bmp;
        }

        static string Decode(Bitmap bmp)
        {
            var r = new BarcodeReader { Options = { TryHarder = true }, AutoRotate = true }.Decode(bmp);
            return r == null ? null : r.Text;
        }

        [Fact]
        public void Rcl_LabelCommand_PerPartType()
        {
            clsPrinter_Com_Rcl rcl = new clsPrinter_Com_Rcl { Func_ComComment = true, Cutter = 2, BatchCut = 5 };
            clsPageSetting page = new clsPageSetting(false) { LblWidth = 192, LblHeight = 96, LblPitch = 120 };
            Assert.Equal(0, rcl.MakeLabelCommand(Label(), page, 2));
            string s = rcl.CommandText;
            string hed = "LBL;400;200;250;\r\n";
            Assert.StartsWith(hed, s);
            // A DURA font text is the printer's text: position, font with height, width and rotation, one quoted string a line.
            Assert.Contains("# Parts Text #;\r\n  HBR;200;VBR;100;\r\n  FNTF;\"M\";12;12;0;\r\n  XSTR;\"A\"\"B\";\"2\";\r\n", s);
            // Everything else is sent as a logo bitmap at 200 dpi, printed at its box and followed by a break and the header again.
            Assert.Contains("# Parts Image #;", s);
            Assert.Contains("  HBR;100;VBR;0;\r\n  LOGF;\"IMG5\";\r\n  XLOG;1;\r\nBRK;\\\r\n" + hed, s);
            Assert.Equal(Color.Black.ToArgb(), Logo(s, "IMG5").GetPixel(10, 10).ToArgb());
            Assert.Equal(50, Logo(s, "IMG5").Width - 20);
            Assert.Equal("ABC", Decode(Logo(s, "IMG2")));
            Assert.Equal("QR-DATA", Decode(Logo(s, "IMG3")));
            // A line of no height is as thick as its pen (2 screen units = 5 dots).
            Assert.Equal(5, Logo(s, "IMG4").Height - 20);
            Assert.Contains("# Parts Logo #;\r\n  HBR;200;VBR;200;\r\n  LOGF;\"LOGO1\";\r\n  XLOG;1;\r\n", s);
            Assert.DoesNotContain("NOT PRINTED", s);
            Assert.EndsWith("CUT;2;5;\r\nQTY;2;\r\nBRK;\\\r\n", s);
            // With the memory card the label is one block: no break after a logo.
            rcl.UseMemCard = true;
            rcl.MakeLabelCommand(Label(), page, 1);
            Assert.Single(Regex.Matches(rcl.CommandText, "BRK;"));
            // A part whose data cannot be printed stops the label with its error.
            Assert.Equal(-2, rcl.MakeLabelCommand(new ArrayList { new clsParts_Barcode { PartsSize = new SizeF(50, 20) } }, page, 1));
        }

        [Fact]
        public void Ishida_LabelCommand_PerPartType()
        {
            clsPrinter_Com_I ish = new clsPrinter_Com_I { PrinterDPI = 192 };
            Assert.Equal(0, ish.MakeLabelCommand(Label(), 3));
            string s = ish.CommandText;
            Assert.StartsWith(ESC + "A\r\n", s);
            Assert.EndsWith(ESC + "Q3" + ESC + "Z\r\n", s);
            // Every part but the stored logo is a black and white BMP at its box: position, rotation 0, BMPCHG length,Base64.
            MatchCollection mc = Regex.Matches(s, ESC + "V(\\d+)" + ESC + "H(\\d+)" + ESC + "%0" + ESC + "BMPCHG(\\d+),([A-Za-z0-9+/=]+)\r\n");
            Assert.Equal(6, mc.Count);
            Bitmap[] bmps = mc.Cast<Match>().Select(m => new Bitmap(new MemoryStream(Convert.FromBase64String(m.Groups[4].Value)))).ToArray();
            Assert.Equal("96,192", mc[0].Groups[1].Value + "," + mc[0].Groups[2].Value);
            Assert.Equal(mc[3].Groups[4].Value.Length.ToString(), mc[3].Groups[3].Value);
            Assert.Equal("ABC", Decode(Pad(bmps[2])));
            Assert.Equal("QR-DATA", Decode(Pad(bmps[3])));
            Assert.Equal(new Size(48, 48), bmps[5].Size);
            // The stored logo turns on the printer: start at the corner where its top-left lands, %1 = 90 degrees.
            Assert.Contains(ESC + "V192" + ESC + "H212" + ESC + "%1" + ESC + "GClogo1\r\n", s);
            // For a command file the bitmap is the printer's hex graphic: bytes a row (3 digits), rows (3 digits), hex.
            ish.MakeCommandFlg = true;
            ish.MakeLabelCommand(new ArrayList { new clsParts_Box { PrintPoint = P(0, 0), PartsSize = new SizeF(8, 4), LineWidth = 1 } }, 1);
            Assert.Contains(ESC + "GH002008" + "FFFFFFFF" + "C003C003C003C003" + "FFFFFFFF", ish.CommandText);
        }

        static Bitmap Pad(Bitmap bmp)
        {
            Bitmap b = new Bitmap(bmp.Width + 40, bmp.Height + 40);
            using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); g.DrawImage(bmp, 20, 20, bmp.Width, bmp.Height); }
            return b;
        }

        [Fact]
        public void Rcl_FunctionCommand_PerModel()
        {
            clsPrinter_Com_Rcl rcl = new clsPrinter_Com_Rcl { RclPriType = enRclPriType.DURA_SR, Func_Sokutyo = 1, Func_PriMode = 3, Func_PriPosiUD = -2, Func_Jam = 1, Func_OnDemandBack = 2, Func_PriPosiLR = 4, Func_ComComment = true };
            rcl.MakeFuncCommand(false);
            Assert.Equal("# Function #;\r\nFNC;0;1;\r\nFNC;1;3;\r\nFNC;2;-2;\r\nFNC;3;0;\r\nFNC;4;0;\r\nFNC;5;0;\r\nFNC;6;0;\r\nFNC;7;1;\r\nFNC;8;0;\r\n"
                + "FNC;9;0;\r\nFNC;10;0;\r\nFNC;11;0;\r\nFNC;12;2;\r\nFNC;13;4;\r\nBRK;\\\r\n", rcl.CommandText_Func);
            Assert.Equal("Mode 4", rcl.GetPriModeName());
            Assert.Equal(1, rcl.ChkUseLabeler());
            Assert.True(rcl.ChkUseHakuriSensor());
            // SRs: no functions 3 and 7, the delay time is 13 and the horizontal position 14; no jam detection.
            rcl.RclPriType = enRclPriType.DURA_SRs;
            rcl.Func_DelayTime = 5;
            rcl.Func_ComComment = false;
            rcl.MakeFuncCommand(true);
            Assert.DoesNotContain("FNC;3;", rcl.CommandText_Func);
            Assert.DoesNotContain("FNC;7;", rcl.CommandText_Func);
            Assert.EndsWith("FNC;12;2;\r\nFNC;13;5;\r\nFNC;14;4;\r\n", rcl.CommandText_Func);
            Assert.False(rcl.ChkUseHakuriSensor());
            // The S/E modes follow the model's modes only in S/E mode.
            rcl.Func_PriMode = 6;
            Assert.Equal("", rcl.GetPriModeName());
            rcl.Func_SEMode = true;
            Assert.Equal("S/E mode 1", rcl.GetPriModeName());
            // Sent before printing, the functions open the label's block (no break of their own).
            rcl.Func_SendFunc = true;
            rcl.MakeLabelCommand(new ArrayList(), new clsPageSetting(false), 1);
            Assert.StartsWith("FNC;0;1;\r\n", rcl.CommandText);
            Assert.Contains("FNC;14;4;\r\nLBL;", rcl.CommandText);
            // Models without functions or labeler send nothing.
            rcl.RclPriType = enRclPriType.DURA_S;
            rcl.MakeFuncCommand(false);
            Assert.Equal("", rcl.CommandText_Func);
            Assert.Equal(0, rcl.ChkUseLabeler());
            Assert.Equal("", rcl.GetPriModeName());
        }

        // A label with a numbered DURA-font text "A-0001" and a box, for the RCL printer on LAN 127.0.0.1
        static ArrayList Numbered(out clsPageSetting ps)
        {
            ps = new clsPageSetting(false) { PrinterType = enPrinterType.RCL, LblWidth = 192, LblHeight = 96 };
            ps.SendCommand.SendType = clsSendCommand.UsrPort.Lan;
            ps.SendCommand.IPAdress = "127.0.0.1";
            clsParts_Text num = new clsParts_Text { FontName = "M", DefaultData = "A-0001", Numbering = true };
            num.NumList.Add(new clsNumbering { StartFig = 3 });
            return new ArrayList { num, new clsParts_Box { PrintPoint = P(10, 10), PartsSize = new SizeF(20, 20), LineWidth = 1 } };
        }

        [Fact]
        public void SaveComFile_WritesEachLabelsCommand_OrOneForLabelsThatDoNotChange()
        {
            clsPageSetting ps;
            ArrayList ar = Numbered(out ps);
            string sPath = Path.GetTempFileName();
            // Numbered: a block per label (header, each part, one copy), shifted by the start offset; the numbering stays.
            new clsPrintMain(ar, ps, 0, 2, 48, 0) { iOLEPrintFlg = 1 }.SaveComFile(sPath, 0);
            string s = File.ReadAllText(sPath);
            string[] arLbl = s.Split(new[] { "QTY;1;\r\nBRK;\\\r\n" }, StringSplitOptions.None);
            Assert.Equal(3, arLbl.Length);
            Assert.Equal("", arLbl[2]);
            Assert.StartsWith("LBL;400;200;260;\r\n  HBR;100;VBR;0;\r\n  FNTF;\"M\";", arLbl[0]);
            Assert.Contains("XSTR;\"A-0001\";", arLbl[0]);
            Assert.Contains("XSTR;\"A-0002\";", arLbl[1]);
            Assert.Contains("  HBR;121;VBR;21;\r\n  LOGF;\"IMG1\";", arLbl[1]);
            Assert.Equal("A-0001", ((clsParts_Base)ar[0]).DefaultData);
            // Nothing changes per label: one block for all; counted in pages, each page's 2 labels.
            ar.RemoveAt(0);
            ps.LblCnt_X = 2;
            new clsPrintMain(ar, ps, 0, 3, 0, 0) { iOLEPrintFlg = 1 }.SaveComFile(sPath, 0);
            Assert.Single(Regex.Matches(File.ReadAllText(sPath), "QTY;"));
            Assert.EndsWith("QTY;6;\r\nBRK;\\\r\n", File.ReadAllText(sPath));
            // SL/SI: the file holds the hex graphic, not the Base64 BMP sent to a printer.
            ps.PrinterType = enPrinterType.Com_Ishida;
            new clsPrintMain(ar, ps, 1, 3, 0, 0) { iOLEPrintFlg = 1 }.SaveComFile(sPath, 0);
            s = File.ReadAllText(sPath);
            Assert.StartsWith(ESC + "A\r\n", s);
            Assert.Contains(ESC + "GH", s);
            Assert.DoesNotContain("BMPCHG", s);
            Assert.EndsWith(ESC + "Q3" + ESC + "Z\r\n", s);
            Assert.False(ps.Printer_Com_Ishida.MakeCommandFlg);
            File.Delete(sPath);
        }

        [Fact]
        public void PrintStart_SendsEachLabel_AndAdvancesNumbering_OrGivesNotConnected()
        {
            clsPageSetting ps;
            ArrayList ar = Numbered(out ps);
            // Nothing listening on 9100: "not connected", nothing counted as printed.
            clsPrintMain cMain = new clsPrintMain(ar, ps, 0, 2, 0, 0) { iOLEPrintFlg = 1 };
            cMain.PrintStart();
            Assert.Equal(-10, cMain.iRetError);
            Assert.Equal("A-0001", ((clsParts_Base)ar[0]).DefaultData);
            // A printer: both labels are sent, the next print starts at A-0003.
            TcpListener tl = new TcpListener(IPAddress.Loopback, clsSendCommand.LAN_PORT_NO);
            tl.Start();
            Task<string> tGot = Task.Run(() =>
            {
                using (TcpClient tc = tl.AcceptTcpClient())
                using (StreamReader sr = new StreamReader(tc.GetStream(), Encoding.ASCII))
                    return sr.ReadToEnd();
            });
            try
            {
                cMain = new clsPrintMain(ar, ps, 0, 2, 0, 0) { iOLEPrintFlg = 1 };
                cMain.PrintStart();
                Assert.True(tGot.Wait(5000));
            }
            finally
            {
                tl.Stop();
            }
            Assert.Equal(0, cMain.iRetError);
            Assert.Equal(2, Regex.Matches(tGot.Result, "QTY;1;").Count);
            Assert.Contains("\"A-0002\"", tGot.Result);
            Assert.Equal("A-0003", ((clsParts_Base)ar[0]).DefaultData);
        }
    }
}
