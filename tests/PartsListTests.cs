/*
 * Calls the static functions of clsPartsListFunc on small part lists built in memory and checks
 * the data they leave in the parts. Link parts take a slice, check digit or start/stop codes from
 * a barcode source; numbered parts step, wrap and reset by date; the print log and the CSV data
 * files live in fresh temporary paths. The last test rewrites fonts from a comma-separated table.
 * Helpers build the linked, numbered and database parts the tests share.
 */
using System;
using System.Collections;
using System.IO;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>The part-list functions: link data, numbering steps and resets, CSV lines, the DURA font change.</summary>
    public class PartsListTests
    {
        /// <summary>
        /// Builds text part "L" of input type Link with one clsLink naming source sSrc; set adjusts
        /// the link before it is added.
        /// </summary>
        static clsParts_Text LinkPart(string sSrc, Action<clsLink> set)
        {
            clsLink cLink = new clsLink { SelectName = sSrc, ProMode = true };
            set(cLink);
            clsParts_Text t = new clsParts_Text { PartsName = "L", InputType = enInputType.Link };
            t.LinkList.Add(cLink);
            return t;
        }

        [Fact]
        public void LinkData_RangeCheckDigitStartStop()
        {
            // An NW7 source with start code A, stop code B and a check digit, holding different
            // default and print values so the two passes can be told apart.
            clsParts_Barcode src = new clsParts_Barcode { PartsName = "SRC", BarcodeType = enBarcodeType.NW7, StartCode = "A", StopCode = "B", ChkdejitUse = true, DefaultData = "12345", PrintData = "99999" };
            clsParts_Text range = LinkPart("SRC", l => { l.LinkRange = true; l.StartFig = 2; l.Length = 3; });
            clsParts_Text cd = LinkPart("SRC", l => l.UseCd = true);
            clsParts_Text cdOnly = LinkPart("SRC", l => { l.UseCd = true; l.ChkDjCopy = 1; });
            clsParts_Text ss = LinkPart("SRC", l => l.StartStopCopy = true);
            ArrayList list = new ArrayList { src, range, cd, cdOnly, ss };
            clsPartsListFunc.SetAllLinkData(list, new clsPageSetting(false), false);
            // From "12345": StartFig 2 and Length 3 give "234"; UseCd appends the check digit, 7;
            // ChkDjCopy 1 keeps the digit alone; StartStopCopy wraps the data in A and B.
            Assert.Equal(new[] { "234", "123457", "7", "A12345B" }, new[] { range.DefaultData, cd.DefaultData, cdOnly.DefaultData, ss.PrintData });
            // The print pass reads the sources' PrintData and leaves DefaultData alone.
            clsPartsListFunc.SetAllLinkData(list, new clsPageSetting(false), true);
            // The same slice of the print value 99999 gives "999".
            Assert.Equal("999", range.PrintData);
            Assert.Equal("234", range.DefaultData);

            // A source value the linked part cannot take is refused; the source keeps its data.
            range.DataChk = range.DataLenChkUse = true;
            // Input checks now allow 2 characters: the three-character slice of 12345 is refused,
            // while the source 12 gives a slice that fits.
            range.DataInputLen = 2;
            Assert.False(clsPartsListFunc.ChkLinkSrcData_NoMsg(list, "SRC", "12345", true));
            Assert.True(clsPartsListFunc.ChkLinkSrcData_NoMsg(list, "SRC", "12", false));
            Assert.Equal("12345", src.DefaultData);
            // A source that uses its link name is found by its part name too.
            src.UseLinkName = true;
            src.LinkName = "SRC";
            src.PartsName = "Barcode1";
            // After the rename, the source is matched through its LinkName, so the link naming
            // "SRC" still updates ss.DispData.
            clsPartsListFunc.MakeBarFromLinkName(list, "Barcode1", 203);
            Assert.Equal("A12345B", ss.DispData);
        }

        static clsParts_Text Numbered(string sData, clsNumbering cNum)
        {
            // A text part with numbering on, holding the same start value in DefaultData and
            // PrintData.
            clsParts_Text t = new clsParts_Text { PartsName = "N", Numbering = true, DefaultData = sData, PrintData = sData };
            t.NumList.Add(cNum);
            return t;
        }

        [Fact]
        public void Numbering_MaxAndDateResets()
        {
            // StartFig 2 and Length 2 take "98" from "A98", and Identical 2 prints each number
            // twice.
            ArrayList list = new ArrayList { Numbered("A98", new clsNumbering { StartFig = 2, Length = 2, Identical = 2 }) };
            Assert.True(clsPartsListFunc.ChkNumMaxReset_ALL(list, 4, 1));    // 98 98 99 99
            Assert.False(clsPartsListFunc.ChkNumMaxReset_ALL(list, 5, 1));   // the fifth would wrap to 00
            // Counts the numbered part; a link part that reads "N" raises the count to 2.
            Assert.Equal(1, clsPartsListFunc.ChkSoftNumUse(list));
            list.Add(LinkPart("N", l => { }));
            Assert.Equal(2, clsPartsListFunc.ChkSoftNumUse(list));

            // Daily: the first print only records the date; the next day's print resets.
            clsParts_Text t = Numbered("X-0042", new clsNumbering { StartFig = 3, ResetNum = "D" });
            list = new ArrayList { t };
            string sDay1 = new DateTime(2024, 3, 9).ToShortDateString();
            clsPartsListFunc.SetAllNumberingReset_Data(list, sDay1, 0);
            clsPartsListFunc.SetAllNumberingReset_Data(list, sDay1, 0);
            Assert.Equal("X-0042", t.DefaultData);
            // The date is stored in ResetNum as year/month/day whatever the short date format of
            // the culture.
            Assert.Equal("D,2024/03/09", ((clsNumbering)t.NumList[0]).ResetNum);
            clsPartsListFunc.SetAllNumberingReset_Data(list, new DateTime(2024, 3, 10).ToShortDateString(), 0);
            // Only the digits are reset; the "X-" prefix stays.
            Assert.Equal("X-0000", t.PrintData);
            // Weekly: Saturday 9th to Sunday 10th is a new week when weeks start on Sunday, not on Monday.
            t.DefaultData = "X-0042";
            ((clsNumbering)t.NumList[0]).ResetNum = "W,2024/03/09";
            clsPartsListFunc.SetAllNumberingReset_Data(list, new DateTime(2024, 3, 10).ToShortDateString(), 1);
            Assert.Equal("X-0042", t.DefaultData);
            ((clsNumbering)t.NumList[0]).ResetNum = "W,2024/03/09";
            clsPartsListFunc.SetAllNumberingReset_Data(list, new DateTime(2024, 3, 10).ToShortDateString(), 0);
            Assert.Equal("X-0000", t.DefaultData);
        }

        [Fact]
        public void PrintLog_FindsALabelAlreadyPrinted()
        {
            // The log is written under sSavePath, so each run gets its own folder.
            clsOption.sSavePath = Path.Combine(Path.GetTempPath(), "plf_log_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(clsOption.sSavePath);
            clsPageSetting ps = new clsPageSetting(false) { NowFilePath = "a.lsdn" };
            clsParts_Text t = Numbered("0001", new clsNumbering());
            ArrayList list = new ArrayList { t };
            // With no log yet, no earlier print is found.
            Assert.Equal("", clsPartsListFunc.ChkLogFile(list, ps, 3, 1));
            t.PrintData = "0003";
            // Logs the part as printed with 0003.
            Assert.Equal(0, clsPartsListFunc.AddPrintLog(list, ps));
            t.PrintData = "0001";
            // Asked with 3 from 0001, the check reaches the logged 0003 and returns its log line,
            // which starts with the number and the current year; asked with 2 it does not.
            Assert.StartsWith("0003," + DateTime.Now.Year, clsPartsListFunc.ChkLogFile(list, ps, 3, 1));
            Assert.Equal("", clsPartsListFunc.ChkLogFile(list, ps, 2, 1));
            ps.NowFilePath = "b.lsdn";
            // An entry matches only the NowFilePath it was logged under.
            Assert.Equal("", clsPartsListFunc.ChkLogFile(list, ps, 3, 1));
        }

        static clsParts_Text DbPart(string sText, bool bHeader, int iKugiri, string sField)
        {
            // Writes sText to a fresh temporary CSV; iKugiri 0 is comma and 1 is tab, and sField
            // names the column to read.
            string sPath = Path.Combine(Path.GetTempPath(), "plf_" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(sPath, sText);
            return new clsParts_Text { PartsName = "D", InputType = enInputType.Database, DatabasePath = sPath, DatabaseCsvHeader = bHeader, DBCsvKugiri = iKugiri, DatabaseField = sField };
        }

        [Fact]
        public void CsvLines_HeaderOrNone_CommaOrTab()
        {
            // The quoted field keeps its comma as one value.
            clsParts_Text h = DbPart("code,name\r\nA1,\"Apple, red\"\r\nB2,Banana\r\n", true, 0, "name");
            string s = "";
            Assert.True(clsPartsListFunc.GetDatabaseData(h, ref s, 1));
            Assert.Equal("Apple, red", s);
            Assert.False(clsPartsListFunc.GetDatabaseData(h, ref s, 3));
            // Without a header the columns are named "Field 0", "Field 1" and so on.
            clsParts_Text t = DbPart("A1\tAlpha\nB2\tBeta\nC3\tGamma\n", false, 1, "Field 1");
            ArrayList list = new ArrayList { t };
            clsPartsListFunc.SetAllDBLine(list, 1);
            Assert.Equal("Beta", t.DefaultData);
            Assert.Equal(2, t.DatabaseNowLine);
            // Copies walk down from the current line; a missing line stops the print.
            Assert.True(clsPartsListFunc.ALLDatabaseLineChk(list, 1));
            Assert.False(clsPartsListFunc.ALLDatabaseLineChk(list, 2));
            clsPartsListFunc.ALLDatabaseUpdateChk(list, 1);
            Assert.Equal("Gamma", t.PrintData);
            t.UseDBScript = true;
            // Fields in brackets are replaced from the line; "Field 9" does not exist and adds
            // nothing, giving "C3-Gamma".
            t.DBScriptStr = "[Field 0]-[Field 1][Field 9]";
            Assert.True(clsPartsListFunc.GetDatabaseData(t, ref s, 3));
            Assert.Equal("C3-Gamma", s);
            t.DatabasePath += ".missing";
            Assert.False(clsPartsListFunc.GetDatabaseData(t, ref s, 1));
            // An image part whose data names a file loads it per copy; a missing file is reported.
            clsParts_Image img = new clsParts_Image { PrintData = t.DatabasePath };
            list = new ArrayList { img };
            Assert.True(clsPartsListFunc.ChkDatabaseUpdate(list));
            Assert.False(clsPartsListFunc.ChkTextToImage(list, ref s));
            Assert.Equal(t.DatabasePath, s);
            // A 3 × 2 PNG is written at a new path and named as the image data, so the next check
            // loads it.
            new System.Drawing.Bitmap(3, 2).Save(img.PrintData = t.DatabasePath + ".png");
            Assert.True(clsPartsListFunc.ChkTextToImage(list, ref s));
            Assert.Equal(3, img.PartsImage.Width);
        }

        [Fact]
        public void DuraFont_TableRowsChangeTextParts()
        {
            // Each part holds a font name and height that the table rows match by.
            clsParts_Text ocr = new clsParts_Text { FontName = "OCR-B", FontSize = 4, FontSize_X = 3, UseFontSize_X = true };
            clsParts_Text m = new clsParts_Text { FontName = "M", FontSize = 2 };
            clsParts_Text xs = new clsParts_Text { FontName = "XS", FontSize = 1 };
            clsParts_Text arial = new clsParts_Text { FontName = "Arial", FontSize = 9 };
            ArrayList list = new ArrayList { ocr, m, xs, arial };
            Assert.False(clsPartsListFunc.ChkWindowsFont(list));
            // A row with only four fields returns -3.
            Assert.Equal(-3, clsPartsListFunc.ChgDURAFont(list, "OCR-B,4,3,DejaVu Sans", ""));
            // Row fields: old name, height and width, then new name, size, width, width flag,
            // spacing in mm and bold; blank fields match any value or leave the default.
            Assert.Equal(0, clsPartsListFunc.ChgDURAFont(list, "OCR-B,4,3,DejaVu Sans,12,10,True,0.5,True\r\nM,,,Arial,8,,,,\r\nXS,2,,Arial,6,,,,", ""));
            Assert.Equal(new object[] { "DejaVu Sans", 12f, 10f, true, clsTools.MPComv_ScrF(0.5f), true }, new object[] { ocr.FontName, ocr.FontSize, ocr.FontSize_X, ocr.UseFontSize_X, ocr.FontSpace, ocr.FontBold });
            Assert.Equal(new object[] { "Arial", 8f, false }, new object[] { m.FontName, m.FontSize, m.FontBold });
            Assert.Equal("XS", xs.FontName);   // height 1 is not in the table
            // Changes the remaining non-table font to "Arial" and keeps its size of 1.
            clsPartsListFunc.ChgDURAFont2(list, "Arial");
            Assert.Equal(new object[] { "Arial", 1f }, new object[] { xs.FontName, xs.FontSize });
            Assert.True(clsPartsListFunc.ChkWindowsFont(list));
        }
    }
}
