/*
 * Exercises the LsdServerN LabelStudio object as a caller would: open a label with
 * lsdForm.FileName, then set and read part data, visibility, fonts, images, numbering, colours and
 * database lines through lsdParts, and print through lsdPrint and MultiPrintStart, checking the
 * integer code each call returns. Open writes the CSV and the label into a shared temp folder,
 * with DIR replaced by that folder, and loads the label into a new instance. Tests cast entries of
 * the static LabelStudio.PartsList by index (0 ITEM, 1 FIX, 2 CODE), so they read the label loaded
 * most recently. Dispose forces finalization after each test.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using LsdServerN;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The class library as a caller uses it: LabelStudio, lsdForm.FileName, then lsdParts and lsdPrint calls and their
    /// return codes. Prints go to the PDF queue (stubs/spooler/setup-pdf-queue.sh).
    /// </summary>
    public class LibraryTests : IDisposable
    {
        // A LabelStudio's finalizer stops whatever print is running (DelSFAppMode): each test's instances are
        // finalized when it ends, not during a later test's print.
        public void Dispose()
        {
            // Collect finds the instances that are no longer reachable, and
            // WaitForPendingFinalizers blocks until their finalizers have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // One label 40 x 30 mm on the PDF queue; a CSV data file of three rows (DIR: the test folder)
        const string LSDN = @"<LabelStudio>
 <PageSetting><PrinterName>PDF</PrinterName><UseUserPaper>True</UseUserPaper><UserPaperWidth>40</UserPaperWidth><UserPaperHeight>30</UserPaperHeight>
  <LblWidth>40</LblWidth><LblHeight>30</LblHeight><LblCnt_X>1</LblCnt_X><LblCnt_Y>1</LblCnt_Y></PageSetting>
 <Admini><UseDBFile>True</UseDBFile><DBFilePath>DIR/items.csv</DBFilePath></Admini>
 <PartsList>
  <clsParts_Text><PartsName>ITEM</PartsName><PartsComment>Item</PartsComment><FontName>DejaVu Sans</FontName><DataChg>True</DataChg>
   <DataChk>True</DataChk><DataLenChkUse>True</DataLenChkUse><DataInputLen>8</DataInputLen><DefaultData>A</DefaultData></clsParts_Text>
  <clsParts_Text><PartsName>FIX</PartsName><PartsComment>Fixed</PartsComment><DefaultData>F</DefaultData></clsParts_Text>
  <clsParts_Barcode><PartsName>CODE</PartsName><BarcodeType>JAN13</BarcodeType><DataChg>True</DataChg><LinkSrc>True</LinkSrc>
   <DefaultData>490000000000</DefaultData></clsParts_Barcode>
  <clsParts_Link><PartsName>LNK</PartsName><InputType>Link</InputType><LinkList><clsLink><SelectName>CODE</SelectName></clsLink></LinkList></clsParts_Link>
  <clsParts_2DCode><PartsName>QR</PartsName><CodeType>QRType2</CodeType><DataChg>True</DataChg><DefaultData>Q</DefaultData></clsParts_2DCode>
  <clsParts_Image><PartsName>IMG</PartsName><PartsType>Image</PartsType><PartsSize>5,5</PartsSize><ImageData>iVBORw0KGgoAAAANSUhEUgAAAAIAAAABCAAAAADRSSBWAAAAC0lEQVR4nGNg+A8AAQIBAEK+vGgAAAAASUVORK5CYII=</ImageData></clsParts_Image>
  <clsParts_Box><PartsName>BOX</PartsName></clsParts_Box>
  <clsParts_Text><PartsName>NUM</PartsName><DataChg>True</DataChg><DefaultData>007</DefaultData></clsParts_Text>
  <clsParts_Text><PartsName>DB</PartsName><InputType>Database</InputType><DatabasePath>DIR/items.csv</DatabasePath><DatabaseField>Field 0</DatabaseField></clsParts_Text>
 </PartsList>
</LabelStudio>";

        /// <summary>
        /// The folder set by Open and used to build paths; it is static, so all tests in the class
        /// share it.
        /// </summary>
        static string sDir;

        // A new LabelStudio with the test label loaded
        static LabelStudio Open()
        {
            // Every Open rewrites items.csv and label.lsdn, which undoes any changes a test made
            // to those two files.
            sDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "LibraryTests")).FullName;
            File.WriteAllText(Path.Combine(sDir, "items.csv"), "R1\r\nR2\r\nR3\r\n");
            // DIR becomes the real folder, so both database paths are absolute.
            File.WriteAllText(Path.Combine(sDir, "label.lsdn"), LSDN.Replace("DIR", sDir));
            LabelStudio ls = new LabelStudio();
            Assert.Equal(0, ls.lsdForm.FileName(Path.Combine(sDir, "label.lsdn")));
            return ls;
        }

        [Fact]
        public void Data_SetAndGet_ByNameAndComment_WithTheCodesOfTheChecks_AndNoLabelGivesMinus1()
        {
            // The first run on a machine has no HKCU\Software\LabelStudioN yet: the constructor writes it, then reads it
            Hashtable htReg = new Hashtable();
            // Saves every value under the key (none if the key is absent) so they can be written
            // back after the delete.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\LabelStudioN"))
                foreach (string sName in key?.GetValueNames() ?? new string[0])
                    htReg[sName] = key.GetValue(sName);
            // With false as the second argument, a key that does not exist causes no exception.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\LabelStudioN", false);
            try
            {
                // With the key gone, a new instance must still report the application path as its
                // install path.
                Assert.Equal(New_Studio.clsTools.GetAppPath(), new LabelStudio().GetInstallPath());
            }
            finally
            {
                // CreateSubKey opens or recreates the key, and the saved values are written back
                // into it.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\LabelStudioN"))
                    foreach (DictionaryEntry de in htReg)
                        key.SetValue((string)de.Key, de.Value);
            }
            LabelStudio ls = new LabelStudio();
            // A new instance with no label loaded: setting data gives -1 and reading data gives an
            // empty string.
            Assert.Equal(-1, ls.lsdParts.PrintData("ITEM", "x"));
            Assert.Equal("", ls.lsdParts.GetPrintData("ITEM"));
            // A .txt name is refused with -1.
            Assert.Equal(-1, ls.lsdForm.FileName("label.txt"));
            ls = Open();
            Assert.Equal(0, ls.lsdParts.PrintData("ITEM", "Tea"));
            // The _Com variants find a part by its comment (Fixed) instead of by its name.
            Assert.Equal(0, ls.lsdParts.PrintData_Com("Fixed", "G"));
            Assert.Equal(new[] { "Tea", "G" }, new[] { ls.lsdParts.GetPrintData("ITEM"), ls.lsdParts.GetPrintData_Com("Fixed") });
            // Codes for part data: -2 for an unknown name, -11 for data longer than DataInputLen,
            // -4 when DataChg is not set, and -3 for data the barcode type rejects.
            Assert.Equal(-2, ls.lsdParts.PrintData("NONE", "x"));
            Assert.Equal(-11, ls.lsdParts.PrintData("ITEM", "123456789"));     // longer than 8
            Assert.Equal(-4, ls.lsdParts.PrintData("FIX", "x"));               // not changeable
            Assert.Equal(-3, ls.lsdParts.PrintData("CODE", "12AB"));           // not a JAN code
            // A link source passes its data on to the linked part
            Assert.Equal(0, ls.lsdParts.PrintData("CODE", "490000000001"));
            Assert.Equal("490000000001", ls.lsdParts.GetPrintData("LNK"));
            string sInf = "";
            // GetInfStr returns one record per part, each ending in CR; ITEM's record carries its
            // comment Item and the length 8.
            Assert.Equal(0, ls.lsdParts.GetInfStr(ref sInf));
            Assert.StartsWith("ITEM,1,Item,8,0\rCODE,2,,0,0\r", sInf);
            // An .rtw goes through the converter; the sub-file is a list of its own
            File.WriteAllText(Path.Combine(sDir, "tag.rtw"), "");
            // An empty .rtw file is accepted as sub-file 1.
            Assert.Equal(0, ls.lsdForm.FileName_Sub(Path.Combine(sDir, "tag.rtw"), 1));
            // Parts of sub-file 1 are looked up on their own: ITEM, a part of the main label,
            // gives -2 there and keeps its value Tea.
            Assert.Equal(0, ls.lsdParts.PrintData_Sub("tag", "sub", 1));
            Assert.Equal(-2, ls.lsdParts.PrintData_Sub("ITEM", "sub", 1));
            Assert.Equal("Tea", ls.lsdParts.GetPrintData("ITEM"));
        }

        [Fact]
        public void Visibility_OfAPart_AndOfThePartsLinkedToIt()
        {
            LabelStudio ls = Open();
            // GetVisible reports 1 for a hidden part and 0 for a shown one.
            Assert.Equal(0, ls.lsdParts.Visible("ITEM", false));
            Assert.Equal(1, ls.lsdParts.GetVisible("ITEM"));
            // Hiding CODE through VisibleLink also hides LNK, which is linked to it, while QR is
            // untouched and reads 0.
            Assert.Equal(0, ls.lsdParts.VisibleLink("CODE", false));
            Assert.Equal(new[] { 1, 1, 0 }, new[] { ls.lsdParts.GetVisible("CODE"), ls.lsdParts.GetVisible("LNK"), ls.lsdParts.GetVisible("QR") });
            // Showing CODE again brings LNK back as well.
            Assert.Equal(0, ls.lsdParts.VisibleLink("CODE", true));
            Assert.Equal(0, ls.lsdParts.GetVisible("LNK"));
            // Named by its comment, the source takes its linked parts along too
            ((New_Studio.clsParts_Base)LabelStudio.PartsList[2]).PartsComment = "Code";
            Assert.Equal(0, ls.lsdParts.VisibleLink_Com("Code", false));
            Assert.Equal(1, ls.lsdParts.GetVisible("LNK"));
            // An unknown part name gives -2.
            Assert.Equal(-2, ls.lsdParts.GetVisible("NONE"));
        }

        [Fact]
        public void Fonts_SizeSpacingBoldAndDURAFontChange()
        {
            LabelStudio ls = Open();
            // Sets ITEM to size 12 with X size 6 (checked below); a barcode part gives -3, and
            // size 73 through the comment lookup gives -4.
            Assert.Equal(0, ls.lsdParts.TTFont("ITEM", 12, 6));
            Assert.Equal(-3, ls.lsdParts.TTFont("CODE", 12, 0));
            Assert.Equal(-4, ls.lsdParts.TTFont_Com("Item", 73, 0));
            // Spacing 50 is stored as TPComv_ScrF(50) screen units, and 10001 is refused with -4.
            Assert.Equal(0, ls.lsdParts.TTFontSpace("ITEM", 50));
            Assert.Equal(-4, ls.lsdParts.TTFontSpace("ITEM", 10001));
            // ChgFontBold takes no part name, and ITEM ends up bold with UseFontSize_X still set.
            Assert.Equal(0, ls.lsdParts.ChgFontBold(true));
            New_Studio.clsParts_Text item = (New_Studio.clsParts_Text)LabelStudio.PartsList[0];
            Assert.True(item.FontBold && item.UseFontSize_X);
            Assert.Equal(6, item.FontSize_X);
            Assert.Equal(New_Studio.clsTools.TPComv_ScrF(50), item.FontSpace);
            // A DURA font part cannot print with Windows fonts until changed
            item.FontName = "OCR-B";
            // An OCR-B part makes the check return -10; after ChgDURAFontToTrueType2 puts DejaVu
            // Sans in its place, the check returns 0.
            Assert.Equal(-10, ls.lsdParts.chkUseAllWindowsFont());
            Assert.Equal(0, ls.lsdParts.ChgDURAFontToTrueType2("DejaVu Sans"));
            Assert.Equal(0, ls.lsdParts.chkUseAllWindowsFont());
        }

        [Fact]
        public void Images_FileAndSize()
        {
            LabelStudio ls = Open();
            string sPng = Path.Combine(sDir, "logo.png");
            // A blank 40 x 20 PNG for the image part.
            using (Bitmap bmp = new Bitmap(40, 20))
                bmp.Save(sPng, ImageFormat.Png);
            Assert.Equal(0, ls.lsdParts.ImageFile("IMG", sPng));
            string sFile = "";
            // GetImageFile returns the path exactly as it was given.
            Assert.Equal(0, ls.lsdParts.GetImageFile("IMG", ref sFile));
            Assert.Equal(sPng, sFile);
            // Size 250 x 120 is read back unchanged by GetImageSize.
            Assert.Equal(0, ls.lsdParts.ImageSize("IMG", 250, 120));
            int iW = 0, iH = 0;
            Assert.Equal(0, ls.lsdParts.GetImageSize("IMG", ref iW, ref iH));
            Assert.Equal(new[] { 250, 120 }, new[] { iW, iH });
            // Codes: -4 for a missing file, -3 for a part that is not an image, and -5 when
            // ImageFile2 gets a file that is not a picture.
            Assert.Equal(-4, ls.lsdParts.ImageFile("IMG", sPng + ".none"));
            Assert.Equal(-3, ls.lsdParts.ImageFile("ITEM", sPng));
            File.WriteAllText(sPng, "not a picture");
            Assert.Equal(-5, ls.lsdParts.ImageFile2("IMG", sPng));
        }

        [Fact]
        public void Numbering_OnSettingsAndTheNumbersMade()
        {
            LabelStudio ls = Open();
            // Until Num_Use turns numbering on, Num_Length gives -3.
            Assert.Equal(-3, ls.lsdParts.Num_Length("NUM", 3));                // numbering off
            Assert.Equal(0, ls.lsdParts.Num_Use("NUM", 1));
            Assert.Equal(1, ls.lsdParts.GetNum_Use("NUM"));
            Assert.Equal(0, ls.lsdParts.Num_Length("NUM", 3));
            Assert.Equal(0, ls.lsdParts.Num_Addval("NUM", 2));
            // Num_Addval_Link gives -5 because the part has no link numbering.
            Assert.Equal(-5, ls.lsdParts.Num_Addval_Link("NUM", 1, 2));       // no link numbering
            Assert.Equal(new[] { 3, 2 }, new[] { ls.lsdParts.GetNum_Length("NUM"), ls.lsdParts.GetNum_AddVal("NUM") });
            string sNum = "";
            // Three numbers from 007 with step 2 are 007, 009 and 011.
            Assert.Equal(0, ls.lsdParts.GetNumData("NUM", 3, ref sNum));
            Assert.Contains("011", sNum);
            // An image part cannot take numbering, so -3.
            Assert.Equal(-3, ls.lsdParts.Num_Use("IMG", 1));
        }

        [Fact]
        public void Types_OfBarcodeAnd2DCode()
        {
            LabelStudio ls = Open();
            // JAN13 reads as 5 and QRType2 as 1; asking a 2D part for a barcode type gives -2.
            Assert.Equal(5, ls.lsdParts.GetBarType_Rtw("CODE"));
            Assert.Equal(1, ls.lsdParts.Get2DType_Rtw("QR"));
            Assert.Equal(-2, ls.lsdParts.GetBarType_Rtw("QR"));
            // The 2D part accepts free text as its data.
            Assert.Equal(0, ls.lsdParts.PrintData("QR", "https://example.org"));
            string sBar = "";
            // With one barcode part, the result is a single record of name, type and default data.
            Assert.Equal(0, ls.lsdParts.GetBarPartsInf(ref sBar));
            Assert.Equal("CODE,JAN13,490000000000", sBar);
        }

        [Fact]
        public void Database_LinesOfTheLabelsFile_AndAFileForOnePart()
        {
            LabelStudio ls = Open();
            Assert.Equal("R1", ls.lsdParts.GetPrintData("DB"));               // line 0 after FileName
            // SetDBLine picks a zero-based CSV line and refreshes DB's data from it.
            Assert.Equal(0, ls.lsdForm.SetDBLine(1));
            Assert.Equal("R2", ls.lsdParts.GetPrintData("DB"));
            Assert.Equal(0, ls.lsdForm.SetDBLine(2));                          // the last line
            Assert.Equal("R3", ls.lsdParts.GetPrintData("DB"));
            File.WriteAllText(Path.Combine(sDir, "other.csv"), "S1\r\n");
            // SetDBFile changes the data file of the DB part, and its data then comes from the
            // first line of the new file.
            Assert.Equal(0, ls.lsdParts.SetDBFile("DB", Path.Combine(sDir, "other.csv")));
            Assert.Equal("S1", ls.lsdParts.GetPrintData("DB"));
            // The label file itself is refused with -5, and a missing file with -4.
            Assert.Equal(-5, ls.lsdParts.SetDBFile("DB", Path.Combine(sDir, "label.lsdn")));
            Assert.Equal(-4, ls.lsdParts.SetDBFile("DB", Path.Combine(sDir, "none.csv")));
        }

        [Fact]
        public void Colours_SetAsOLEOrRGB_AndRead()
        {
            LabelStudio ls = Open();
            int iColor = 0;
            // SetPartsColor takes an OLE colour, SetPartsColorRGB takes the three components, and
            // GetPartsColor returns the OLE value for either.
            Assert.Equal(0, ls.lsdParts.SetPartsColor("ITEM", ColorTranslator.ToOle(Color.Red)));
            Assert.Equal(0, ls.lsdParts.SetPartsColorRGB("BOX", 0, 0, 255));
            Assert.Equal(0, ls.lsdParts.GetPartsColor("BOX", ref iColor));
            Assert.Equal(ColorTranslator.ToOle(Color.Blue), iColor);
            Assert.Equal(0, ls.lsdParts.GetPartsColor("ITEM", ref iColor));
            Assert.Equal(ColorTranslator.ToOle(Color.Red), iColor);
            // An image part takes no colour, so -3.
            Assert.Equal(-3, ls.lsdParts.SetPartsColorRGB("IMG", 0, 0, 0));
        }

        [Fact]
        public void Printing_CountsOffsetsAndTheCommandFile_NumberingAdvancesAfterAPrint()
        {
            LabelStudio ls = Open();
            // Numbering on NUM, which starts at 007, so the prints below advance it.
            ls.lsdParts.Num_Use("NUM", 1);
            Assert.Equal(0, ls.lsdParts.PrintData("ITEM", "Milk"));
            // Start(0) is refused with -2; Position_MM(11, 0) gives -1 and (1, 1) is accepted.
            Assert.Equal(-2, ls.lsdPrint.Start(0));
            Assert.Equal(-1, ls.lsdPrint.Position_MM(11, 0));
            Assert.Equal(0, ls.lsdPrint.Position_MM(1, 1));
            // The command file of the SL/SI printer: the parts as pictures, so other data gives other commands
            Assert.Equal(0, ls.lsdPrint.SaveCommand(Path.Combine(sDir, "milk.txt")));
            ls.lsdParts.PrintData("ITEM", "Tea");
            Assert.Equal(0, ls.lsdPrint.SaveCommand(Path.Combine(sDir, "tea.txt")));
            // Only the tail of the command is fixed; the picture data before it differs between
            // Milk and Tea.
            string sMilk = File.ReadAllText(Path.Combine(sDir, "milk.txt"));
            Assert.EndsWith("\x1bQ1\x1bZ", sMilk.TrimEnd());
            Assert.NotEqual(sMilk, File.ReadAllText(Path.Combine(sDir, "tea.txt")));
            // Printing 2 labels moves 007 to 009 and Start_Lbl(1) moves it to 010: one step for
            // each label printed.
            Assert.Equal(0, ls.lsdPrint.Start(2));
            Assert.Equal("009", ls.lsdParts.GetPrintData("NUM"));
            Assert.Equal(0, ls.lsdPrint.Start_Lbl(1));
            Assert.Equal("010", ls.lsdParts.GetPrintData("NUM"));
        }

        [Fact]
        public void MultiPrintStart_FormsOneAfterAnother_AndItsErrorCodes()
        {
            LabelStudio ls = Open();
            // Two forms (nudTabCount 2), each printing the test label once with ITEM set; the
            // first digit in sPartsName and sPartsData is the form index.
            string sJob = @"<Setting><nudTabCount>2</nudTabCount><nudSetCount>1</nudSetCount><chkOneJob>False</chkOneJob>
 <lblFormats0>DIR/label.lsdn</lblFormats0><nudPriCount0>1</nudPriCount0><PartsCount0>2</PartsCount0>
 <sPartsName01>ITEM</sPartsName01><sPartsData01>First</sPartsData01>
 <lblFormats1>DIR/label.lsdn</lblFormats1><nudPriCount1>1</nudPriCount1><PartsCount1>2</PartsCount1>
 <sPartsName11>ITEM</sPartsName11><sPartsData11>Second</sPartsData11></Setting>".Replace("DIR", sDir);
            string sPath = Path.Combine(sDir, "job.xml");
            File.WriteAllText(sPath, sJob);
            // After both forms, the loaded label holds the second form's data.
            Assert.Equal(0, ls.MultiPrintStart(sPath));
            Assert.Equal("Second", ls.lsdParts.GetPrintData("ITEM"));
            // A missing label in the second form gives -2, and a missing job file gives -1.
            File.WriteAllText(sPath, sJob.Replace("label.lsdn</lblFormats1>", "none.lsdn</lblFormats1>"));
            Assert.Equal(-2, ls.MultiPrintStart(sPath));
            Assert.Equal(-1, ls.MultiPrintStart(Path.Combine(sDir, "none.xml")));
        }
    }
}
