/*
 * Checks label parts one behaviour at a time: check digits, the characters and lengths each
 * barcode type accepts, the codes PartsCheck and clsTools.CheckParts return, numbering sequences,
 * a link kept through save and load, a copied picture printing opaquely, rotation placement, and
 * barcode and 2D pictures read back with ZXing. Bar and Code are short forms for a barcode part
 * and for GetCodeData's result, so one expected string holds the main data and any add-on
 * together. Decode prints any part onto a white bitmap and reads it back. The drawing tests first
 * set the shared static clsTools.fDispDpi to 96, so their pixel sizes line up with the 96 DPI
 * printers they use.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using New_Studio;
using Xunit;
using ZXing;

namespace Tests
{
    /// <summary>Label parts: check digits, data rules, PartsCheck codes, numbering, rotation, pictures that decode.</summary>
    public class PartsTests
    {
        /// <summary>
        /// Every part gets StartCode "A" and StopCode "B", whatever its type; only the NW7 results
        /// show them, as the first and last characters of "A123450B". bCd turns the check digit on.
        /// </summary>
        static clsParts_Barcode Bar(enBarcodeType t, bool bCd = false)
        {
            return new clsParts_Barcode { BarcodeType = t, ChkdejitUse = bCd, StartCode = "A", StopCode = "B" };
        }

        /// <summary>
        /// Returns null when GetCodeData refuses the data, with its status left in iRet (-14 for a
        /// wrong length, -1 for the start code "E" below). Otherwise it returns the main data, plus
        /// "+" and the add-on when there is one.
        /// </summary>
        static string Code(clsParts_Barcode b, string sData, out int iRet)
        {
            string sAddOn;
            string s = b.GetCodeData(sData, out sAddOn, out iRet);
            // Example: UPCA_A2 with "0123456789012" splits into the main "01234567890" and the
            // add-on "12", which gives "01234567890+12".
            return s == null ? null : s + (sAddOn == "" ? "" : "+" + sAddOn);
        }

        [Fact]
        public void CheckDigits_PerSymbology()
        {
            // The expected digits follow the usual sums. For "490123456789", the digits from the
            // right weighted 3,1,3,… total 126, and 130 − 126 gives 4. For "ABC-123", the Code39
            // values 10+11+12+36+1+2+3 = 75, and 75 mod 43 = 32 is "W". For "A12345B", the NW7
            // values 16+1+2+3+4+5+17 = 48, and 48 mod 16 = 0.
            Assert.Equal("4", clsChkdejit.CalcChkdejit("490123456789", enChkdejitType.MOD10Wait3));
            Assert.Equal("W", clsChkdejit.CalcChkdejit("ABC-123", enChkdejitType.MOD43));
            Assert.Equal("0", clsChkdejit.CalcChkdejit("A12345B", enChkdejitType.MOD16));
            // A letter in the data for the weight-3 check gives an empty string, not an exception.
            Assert.Equal("", clsChkdejit.CalcChkdejit("12A", enChkdejitType.MOD10Wait3));
            int iRet;
            // ITF, Code39 and NW7 take the check digit when ChkdejitUse; NW7's goes before the stop character.
            Assert.Equal("12345670", Code(Bar(enBarcodeType.ITF_Int, true), "1234567", out iRet));
            Assert.Equal("ABC-123W", Code(Bar(enBarcodeType.Code39, true), "*ABC-123*", out iRet));
            Assert.Equal("A123450B", Code(Bar(enBarcodeType.NW7, true), "12345", out iRet));
            // The 13 digits get check digit 4 (the same weight-3 sum, here totalling 116) and the
            // AI "01" in front, 16 characters in all.
            Assert.Equal("0104912345678904", Code(new clsParts_Barcode { BarcodeType = enBarcodeType.EAN128, EanAI = "01", ChkdejitUse = true }, "0491234567890", out iRet));
            // A JAN13 with a wrong check digit is refused.
            Assert.Equal(-14, Bar(enBarcodeType.JAN13).PartsCheck("4901234567890", true, false));
            // The second argument true asks for the print-time check. "4901234567894" carries the
            // digit computed above, so it passes.
            Assert.Equal(0, Bar(enBarcodeType.JAN13).PartsCheck("4901234567894", true, false));
        }

        [Fact]
        public void DataRules_PerBarcodeType()
        {
            // Code39 takes capitals only, and Code39_Full takes lower case too. NW7 refuses "A" as
            // data even though its StartCode is "A". Code128 refuses the non-ASCII "é", DataMatrix
            // square refuses "あ", and QR type 2 accepts it.
            Assert.True(Bar(enBarcodeType.Code39).InputDataChk("Z"));
            Assert.False(Bar(enBarcodeType.Code39).InputDataChk("z"));
            Assert.True(Bar(enBarcodeType.Code39_Full).InputDataChk("z"));
            Assert.False(Bar(enBarcodeType.JAN13).InputDataChk("A"));
            Assert.True(Bar(enBarcodeType.NW7).InputDataChk("$"));
            Assert.False(Bar(enBarcodeType.NW7).InputDataChk("A"));
            Assert.False(Bar(enBarcodeType.Code128).InputDataChk("é"));
            Assert.False(new clsParts_2DCode { CodeType = enCodeType.DMatrix_Square }.InputDataChk("あ"));
            Assert.True(new clsParts_2DCode { CodeType = enCodeType.QRType2 }.InputDataChk("あ"));
            int iRet;
            // Lengths: JAN13 12/13, JAN8 7/8, UPC-A 11/12, UPC-E 6 (system 0 added)/7/8, add-ons are the last 2/5 digits; ITF even.
            Assert.Null(Code(Bar(enBarcodeType.JAN13), "12345678901", out iRet));
            Assert.Equal(-14, iRet);
            // JAN8 with 7 digits comes back unchanged because no check digit is asked for. Six
            // UPC-E digits get the system digit 0 in front.
            Assert.Equal("4901234", Code(Bar(enBarcodeType.JAN8), "4901234", out iRet));
            Assert.Equal("0123456", Code(Bar(enBarcodeType.UPCE), "123456", out iRet));
            Assert.Equal("01234567890+12", Code(Bar(enBarcodeType.UPCA_A2), "0123456789012", out iRet));
            // Eleven digits for UPCE_A5 are 6 main digits and a 5-digit add-on; the main part
            // again gains the leading 0.
            Assert.Equal("0123456+52495", Code(Bar(enBarcodeType.UPCE_A5), "12345652495", out iRet));
            // Twelve digits less a 5-digit add-on leave 7, which is not a UPC-A length, so nothing
            // is returned.
            Assert.Null(Code(Bar(enBarcodeType.UPCA_A5), "012345678901", out iRet));
            Assert.Null(Code(Bar(enBarcodeType.ITF_Int), "123", out iRet));
            Assert.Equal(-14, iRet);
            // A start code "E" is refused with -1, a status distinct from the length errors.
            Assert.Null(Code(new clsParts_Barcode { BarcodeType = enBarcodeType.NW7, StartCode = "E" }, "1", out iRet));
            Assert.Equal(-1, iRet);
            // Control characters are written as "@<NAME>" in the ASCII symbologies.
            Assert.Equal("A\rB", Code(Bar(enBarcodeType.Code128), "A@<CR>B", out iRet));
            // Code128 forced to start in CaseC refuses the letter in "12A" with -3 at print time.
            Assert.Equal(-3, new clsParts_Barcode { BarcodeType = enBarcodeType.Code128, StartCode128 = enStartCode128.CaseC }.PartsCheck("12A", true, false));
        }

        [Fact]
        public void PartsCheck_Codes()
        {
            // This text part must be exactly 4 characters, with full-width input not accepted. Too
            // long gives -11, too short gives -12 only at print time, and a full-width letter
            // gives -13.
            clsParts_Text t = new clsParts_Text { DataChk = true, DataLenChkUse = true, DataInputLen = 4, ChkLenFix = true, InputChk_Zenkaku = false };
            Assert.Equal(0, t.PartsCheck("ABCD", true, false));
            Assert.Equal(-11, t.PartsCheck("ABCDE", true, false));
            Assert.Equal(-12, t.PartsCheck("ABC", true, false));
            Assert.Equal(0, t.PartsCheck("ABC", false, false));   // short is allowed until printing
            Assert.Equal(-13, t.PartsCheck("ABCＤ", true, false));
            Assert.Equal(0, t.PartsCheck("ｱｲｳｴ", true, false));    // half-width kana are not full-width
            // With DataChk off none of these checks run, so 7 characters including a full-width
            // letter pass.
            t.DataChk = false;
            Assert.Equal(0, t.PartsCheck("ABCDEFＧ", true, false));
            // Through CheckParts, a short JAN13 is rejected only at print time, while a letter is
            // rejected at once with -1. Empty data gives -2 at print time, and 5000 characters,
            // too many for QR, give -3.
            Assert.Equal(-14, clsTools.CheckParts(Bar(enBarcodeType.JAN13), "123", true, false));
            Assert.Equal(0, clsTools.CheckParts(Bar(enBarcodeType.JAN13), "123", false, false));
            Assert.Equal(-1, clsTools.CheckParts(Bar(enBarcodeType.JAN13), "12a", false, false));
            Assert.Equal(-2, clsTools.CheckParts(Bar(enBarcodeType.Code39), "", true, false));
            Assert.Equal(-3, clsTools.CheckParts(new clsParts_2DCode { CodeType = enCodeType.QRType2 }, new string('x', 5000), true, false));
            // A link part with EanAssistUse and length 5 is checked like EAN data: 3 digits give
            // -14 and a letter gives -1. A box has no data rules and returns 0.
            clsParts_Link l = new clsParts_Link { EanAssistUse = true, DataInputLen = 5 };
            Assert.Equal(-14, clsTools.CheckParts(l, "123", true, false));
            Assert.Equal(-1, clsTools.CheckParts(l, "12a45", true, false));
            Assert.Equal(0, clsTools.CheckParts(new clsParts_Box(), "x", true, false));
        }

        [Fact]
        public void Numbering_Steps()
        {
            // StartFig 5 and Length 3 pick "001" out of "LOT-001". AddVal 2 steps by two and
            // Identical 2 prints each value twice, joined with \r: 001, 001, 003, 003, 005.
            NumList nl = new NumList();
            nl.Add(new clsNumbering { StartFig = 5, Length = 3, AddVal = 2, Identical = 2 });
            Assert.Equal("LOT-001\rLOT-001\rLOT-003\rLOT-003\rLOT-005", nl.GetRoopNumberingData("LOT-001", 5, false));
            // With the last argument true, only the value after the given count comes back: after
            // the four labels 001, 001, 003, 003, the next value is 005.
            Assert.Equal("LOT-005", nl.GetRoopNumberingData("LOT-001", 4, true));
            // Upper limit wraps to the lowest value; skip characters are passed over.
            nl[0] = new clsNumbering { Length = 2, MaxNum = "12", SkipChar = "4" };
            // Starting from 11: next is 12, then past MaxNum 12 it goes back to 00, then 01 to 03.
            // 04 is skipped because it holds "4", then 05.
            Assert.Equal("11\r12\r00\r01\r02\r03\r05", nl.GetRoopNumberingData("11", 7, false));
            // Hex and decrement.
            nl[0] = new clsNumbering { Length = 2, NumPattern = enNumPtn.Hex };
            // Hex "09" steps to "0A". AddVal -1 from "00" wraps to "99" within two digits.
            Assert.Equal("0A", nl.GetNextNumberingData("09"));
            nl[0] = new clsNumbering { Length = 2, AddVal = -1 };
            Assert.Equal("99", nl.GetNextNumberingData("00"));
            // NumLoop: the second entry counts up when the first wraps.
            clsParts_Base p = new clsParts_Text { NumLoop = true };
            // The first entry is the single digit at position 4 of "07-1", with MaxNum 2; the
            // second entry is "07" at position 1. After 07-1 and 07-2 the first wraps to 0 and,
            // with NumLoop, the second steps to 08.
            p.NumList.Add(new clsNumbering { StartFig = 4, Length = 1, MaxNum = "2" });
            p.NumList.Add(new clsNumbering { StartFig = 1, Length = 2 });
            Assert.Equal("07-1\r07-2\r08-0", p.NumList.GetRoopNumberingData("07-1", 3, false));
        }

        [Fact]
        public void LinkToEanWithAI_KeepsTheLinkSettingInTheLabelFile()
        {
            // The print pass takes an EAN source with an AI whole (no range); the numbering save after the print keeps the link's setting.
            clsParts_Barcode src = new clsParts_Barcode { PartsName = "SRC", BarcodeType = enBarcodeType.EAN128, EanAI = "01", ChkdejitUse = true, DefaultData = "0491234567890", PrintData = "0491234567890" };
            clsParts_Text lnk = new clsParts_Text { PartsName = "LNK", InputType = enInputType.Link };
            lnk.LinkList.Add(new clsLink { SelectName = "SRC", ProMode = true, LinkRange = true, StartFig = 3, Length = 5 });
            ArrayList list = new ArrayList { src, lnk };
            // SetAllLinkData fills the link's PrintData from SRC: the AI "01", the 13 digits and
            // check digit 4, as in CheckDigits_PerSymbology.
            clsPartsListFunc.SetAllLinkData(list, new clsPageSetting(false), true);
            Assert.Equal("0104912345678904", lnk.PrintData);
            string sPath = Path.GetTempFileName();
            try
            {
                // The list is saved and loaded again, and the second part's first link must still
                // have ProMode true after the print pass. The temporary file is deleted in finally
                // even when an assertion throws.
                Assert.Equal(0, clsFile.StudioFileSave(sPath, list, new clsPageSetting(false), new clsAdmini(), 1));
                ArrayList arLoad = new ArrayList();
                Assert.Equal(0, clsFile.StudioFileLoad(sPath, ref arLoad, new clsPageSetting(false), new clsAdmini()));
                Assert.True(((clsLink)((clsParts_Base)arLoad[1]).LinkList[0]).ProMode);
            }
            finally
            {
                File.Delete(sPath);
            }
        }

        [Fact]
        public void ImageCopy_PrintsLikeTheOriginal()
        {
            clsTools.fDispDpi = 96f;
            byte[] byBmp;
            using (Bitmap img = new Bitmap(10, 10))
            using (MemoryStream ms = new MemoryStream())
            {
                // A 10 × 10 white BMP with a black 4 × 4 square at (3, 3), kept as bytes in
                // ImageData.
                using (Graphics g = Graphics.FromImage(img)) { g.Clear(Color.White); g.FillRectangle(Brushes.Black, 3, 3, 4, 4); }
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                byBmp = ms.ToArray();
            }
            clsParts_Image src = new clsParts_Image { FilePath = "logo.bmp", ImageData = byBmp, Transparent = false, RtwMag = 200, RtwNoUseImage = true, PartsSize = new SizeF(40, 40) };
            clsParts_Image copy = (clsParts_Image)clsPartsListFunc.AllPartsCopy(new ArrayList { src })[0];
            // AllPartsCopy must carry Transparent, RtwMag and RtwNoUseImage over; the three values
            // are compared in one array.
            Assert.Equal(new object[] { false, 200, true }, new object[] { copy.Transparent, copy.RtwMag, copy.RtwNoUseImage });
            // Not transparent: the picture's white covers what is printed under it.
            using (Bitmap page = new Bitmap(60, 60))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.Black);
                copy.PartsPrint(new clsPrinter_Win { WinPrinter = g, PrinterDPI = 96 });
                // Drawn at 40 × 40 from 10 × 10 pixels, the picture is scaled by 4, so the black
                // square covers 12 to 28. That makes (20, 20) black, and (6, 6) the picture's
                // white laid over the black page.
                Assert.True(page.GetPixel(6, 6).R > 200);
                Assert.True(page.GetPixel(20, 20).R < 50);
            }
        }

        [Theory]
        [InlineData(0, 10, 10, 40, 20)]
        [InlineData(90, 10, 10, 20, 40)]
        [InlineData(180, 10, 10, 40, 20)]
        [InlineData(270, 10, 10, 20, 40)]
        public void Rotation_LandsInTheBoxAtThePoint(int iRotate, int iX, int iY, int iW, int iH)
        {
            clsTools.fDispDpi = 96f;
            using (Bitmap bmp = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // With the display and the printer both at 96 DPI, one unit maps to one pixel. The
                // part's unrotated corners (0, 0) and (40, 20) go through the resulting transform,
                // and their bounding box is compared. At every angle it starts at the point (10,
                // 10): 40 × 20 for 0 and 180, and 20 × 40 for 90 and 270.
                clsParts_Base.SetPrintRotateMove(g, new PointF(10, 10), new SizeF(40, 20), iRotate, 96);
                PointF[] pts = { new PointF(0, 0), new PointF(40, 20) };
                g.Transform.TransformPoints(pts);
                RectangleF r = RectangleF.FromLTRB(System.Math.Min(pts[0].X, pts[1].X), System.Math.Min(pts[0].Y, pts[1].Y), System.Math.Max(pts[0].X, pts[1].X), System.Math.Max(pts[0].Y, pts[1].Y));
                Assert.Equal(new RectangleF(iX, iY, iW, iH), r);
            }
        }

        [Theory]
        [InlineData(203)]
        [InlineData(300)]
        public void Pictures_DecodeBackToTheirData(int iDpi)
        {
            clsTools.fDispDpi = 96f;
            // (enBarcodeType)i takes the type from the index, so both arrays follow the enum's
            // order. arRead holds what ZXing reports: check digits added (UPC-A "01234567890"
            // reads as "012345678905", JAN8 "4901234" as "49012347"), add-ons after "+", and the
            // EAN128 data behind its AI "01".
            string[] arData = { "ABC-123", "abc", "12345678", "01234567890", "0123456789012", "0123456789052495", "123456", "12345612", "12345652495", "490123456789", "4901234", "12345", "CODE93", "Code128-xyz", "0491234567890" };
            string[] arRead = { "ABC-123", "abc", "12345678", "012345678905", "012345678905+12", "012345678905+52495", "01234565", "01234565+12", "01234565+52495", "4901234567894", "49012347", "12345", "CODE93", "Code128-xyz", "010491234567890" };
            BarcodeReader reader = new BarcodeReader();
            // Code39 extended mode is what lets the lower case "abc" be read. The extensions list
            // lets 2- and 5-digit add-ons be reported.
            reader.Options.TryHarder = true;
            reader.Options.UseCode39ExtendedMode = true;
            reader.Options.AllowedEANExtensions = new[] { 2, 5 };
            for (int i = 0; i < arData.Length; i++)
            {
                clsParts_Barcode b = new clsParts_Barcode { BarcodeType = (enBarcodeType)i, EanAI = "01", PrintData = arData[i], PartsSize = new SizeF(200, 40) };
                // Each picture is made at the test's DPI and must return 0 before it is read.
                Assert.Equal(0, b.MakeBarCodeFile(false, iDpi));
                Assert.Equal(arRead[i], Decode(reader, b));
            }
            foreach (enCodeType t in new[] { enCodeType.QRType1, enCodeType.QRType2, enCodeType.QRMicro, enCodeType.PDF417_Standard, enCodeType.PDF417_Trancate, enCodeType.PDF417_Micro, enCodeType.DMatrix_Square, enCodeType.DMatrix_Rect })
            {
                // Every 2D type encodes the same text on a 110 × 110 part.
                clsParts_2DCode c = new clsParts_2DCode { CodeType = t, PrintData = "Label 123", PartsSize = new SizeF(110, 110) };
                Assert.Equal(0, c.MakeQRFile(iDpi));
                Assert.Equal("Label 123", Decode(reader, c));
            }
        }

        static string Decode(BarcodeReader reader, clsParts_Base p)
        {
            // The picture is drawn through PartsPrint on a white page with a wide quiet zone.
            using (Bitmap bmp = new Bitmap(p.PartsImage.Width + 400, p.PartsImage.Height + 400))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The offset is 200 bitmap pixels converted to 96-per-inch units at the picture's
                // resolution; at 300 DPI that is 64. So the picture sits 200 pixels in from each
                // edge of a page 400 pixels larger. Setting PrinterDPI to the picture's resolution
                // keeps one bitmap pixel per page pixel.
                p.PrintPoint = new PointF(200 * 96f / p.PartsImage.HorizontalResolution, 200 * 96f / p.PartsImage.HorizontalResolution);
                ((IPrint)p).PartsPrint(new clsPrinter_Win { WinPrinter = g, PrinterDPI = (int)p.PartsImage.HorizontalResolution });
                Result res = reader.Decode(bmp);
                if (res == null)
                    return null;
                object oExt;
                // The add-on comes from ZXing's metadata and is joined with "+" the way Code does
                // it, so one expected string covers both.
                return res.Text + (res.ResultMetadata != null && res.ResultMetadata.TryGetValue(ResultMetadataType.UPC_EAN_EXTENSION, out oExt) ? "+" + oExt : "");
            }
        }
    }
}
