/*
 * Loads label files through clsFile (.lsdn) and clsFile_Old (.lsd), saves them back, and checks
 * the parts, page setting and admin data that result, along with the codes returned for missing
 * and broken files. The Load helper picks the loader by file extension and hands it a new list and
 * page setting each time. The last test runs the LsdnConverter form's private ConvertFile on an
 * .lsd file and reads the output back through the same helper. Each test writes into its own fixed
 * folder under the temp path.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>Label files: .lsdn load/save round trip, the older .lsd form, missing and broken files; the converter.</summary>
    public class FileTests
    {
        // A .lsdn written by hand: lengths in mm, a 2x1 PNG, text with CRLF.
        const string LSDN = @"<LabelStudio>
 <PageSetting><LblWidth>60</LblWidth><LabelSpace>6,12</LabelSpace><Printer_Win><SFvth>12</SFvth></Printer_Win>
  <SendSettingsList><clsSendCommand><PortNo>3</PortNo></clsSendCommand></SendSettingsList></PageSetting>
 <Admini><UseDBFile>True</UseDBFile><DBFilePath>items.csv</DBFilePath></Admini>
 <PartsList>
  <clsParts_Text><PartsName>TEXT</PartsName><DefaultData>L1&#13;
L2</DefaultData><FontName>M</FontName><PrintPoint>10,5.5</PrintPoint><FontColor>Red</FontColor></clsParts_Text>
  <clsParts_Barcode><PartsName>BAR</PartsName><BarcodeType>JAN13</BarcodeType><DefaultData>490123456789</DefaultData></clsParts_Barcode>
  <clsParts_2DCode><PartsName>QR</PartsName><CodeType>QRType2</CodeType></clsParts_2DCode>
  <clsParts_Box><PartsName>BOX</PartsName><PartsType>Circle</PartsType><PartsSize>20,10</PartsSize><LineWidth>0.5</LineWidth></clsParts_Box>
  <clsParts_Image><PartsName>IMG</PartsName><ImageData>iVBORw0KGgoAAAANSUhEUgAAAAIAAAABCAAAAADRSSBWAAAAC0lEQVR4nGNg+A8AAQIBAEK+vGgAAAAASUVORK5CYII=</ImageData></clsParts_Image>
  <clsParts_Text><PartsName>LIST</PartsName><InputType>List</InputType><ListData>A
B</ListData></clsParts_Text>
  <clsParts_Link><PartsName>LINK</PartsName><InputType>Link</InputType>
   <LinkList><clsLink><SelectName>BAR</SelectName><LinkRange>True</LinkRange><StartFig>2</StartFig></clsLink></LinkList></clsParts_Link>
  <clsParts_Text><PartsName>NUM</PartsName><Numbering>True</Numbering><NumLoop>True</NumLoop>
   <NumList><clsNumbering><AddVal>2</AddVal></clsNumbering><clsNumbering /></NumList></clsParts_Text>
  <clsParts_Text><PartsName>DB</PartsName><InputType>Database</InputType><DatabasePath>items.csv</DatabasePath><DatabaseField>Field 2</DatabaseField></clsParts_Text>
 </PartsList>
</LabelStudio>";

        /// <summary>
        /// Writes sText to sPath unless it is null, in which case the file already there is used. A
        /// name ending in .lsd goes to the old-format loader and any other name to clsFile. Returns
        /// the loader's code: 0 when loaded, -1 when missing, -2 when unreadable.
        /// </summary>
        static int Load(string sPath, string sText, out ArrayList ar, out clsPageSetting ps)
        {
            if (sText != null)
                File.WriteAllText(sPath, sText);
            ar = new ArrayList();
            ps = new clsPageSetting(false);
            return sPath.EndsWith(".lsd") ? clsFile_Old.StudioFileLoad(sPath, ref ar, ps, new clsAdmini())
                                          : clsFile.StudioFileLoad(sPath, ref ar, ps, new clsAdmini());
        }

        [Fact]
        public void Lsdn_LoadsSavesAndLoadsAgainToTheSameParts()
        {
            // A fixed folder name, so files from an earlier run are overwritten rather than
            // removed.
            string sDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FileTests1")).FullName;
            ArrayList ar, ar2;
            clsPageSetting ps, ps2;
            clsAdmini ad = new clsAdmini();
            // The file gives lengths in mm; the loader turns them into screen units, as the
            // PrintPoint and LabelSpace checks show.
            Assert.Equal(0, Load(Path.Combine(sDir, "a.lsdn"), LSDN, out ar, out ps));
            // The admin block is read into the static clsPartsListFunc.NowAdmini, which is checked
            // here instead of the clsAdmini passed in.
            Assert.Equal("items.csv", clsPartsListFunc.NowAdmini.DBFilePath);     // the loaded admin data
            Assert.Equal(10, ar.Count);                      // nine parts and the trailing entry
            // The trailing entry is dropped here, as after the second load, so both saves see the
            // same nine parts.
            ar.RemoveAt(ar.Count - 1);
            clsParts_Text cText = (clsParts_Text)ar[0];
            Assert.Equal("L1\r\nL2", cText.DefaultData);
            // 5.5 mm in the file becomes its screen-unit value at the current DPI.
            Assert.Equal(clsTools.MPComv_ScrF(5.5f), cText.PrintPoint.Y);
            // Compared as ARGB because a named Color and an ARGB Color of the same value are not
            // Equal.
            Assert.Equal(Color.Red.ToArgb(), cText.FontColor.ToArgb());
            Assert.Equal(enPartsType.Circle, ((clsParts_Box)ar[3]).PartsType);
            Assert.Equal(2, ((clsParts_Image)ar[4]).PartsImage.Width);
            // ar[6] is LINK, and its link list names BAR.
            Assert.Equal("BAR", ((clsLink)((clsParts_Base)ar[6]).LinkList[0]).SelectName);
            // Both numbering entries load, the empty one with defaults, and the part's NumLoop is
            // carried on the list.
            NumList arNum = ((clsParts_Base)ar[7]).NumList;
            Assert.True(arNum.NumLoop);
            Assert.Equal(2, ((clsNumbering)arNum[0]).AddVal);
            Assert.Equal(2, arNum.Count);
            Assert.Equal(enInputType.Database, ((clsParts_Base)ar[8]).InputType);
            Assert.Equal(12, ps.Printer_Win.SFvth);
            // The 12 mm gap is kept in screen units, so the second LabelSpace value equals
            // MPComv_ScrF(12).
            Assert.Equal(clsTools.MPComv_ScrF(12), clsTools.Parse_float(ps.LabelSpace.Split(',')[1]));   // gaps in mm, kept in screen units
            Assert.Equal(3, ((clsSendCommand)Assert.Single(ps.SendSettingsList)).PortNo);

            // Saved, loaded and saved again: the same file, lengths still in the hand-written mm.
            Assert.Equal(0, clsFile.StudioFileSave(Path.Combine(sDir, "b.lsdn"), ar, ps, ad, 1));
            // A null text loads the b.lsdn just saved from disk.
            Assert.Equal(0, Load(Path.Combine(sDir, "b.lsdn"), null, out ar2, out ps2));
            ar2.RemoveAt(ar2.Count - 1);
            // Saving the reloaded parts must give exactly the same text as b.lsdn, so one load and
            // save cycle changes nothing.
            Assert.Equal(0, clsFile.StudioFileSave(Path.Combine(sDir, "c.lsdn"), ar2, ps2, ad, 1));
            string sSaved = File.ReadAllText(Path.Combine(sDir, "b.lsdn"));
            Assert.Equal(sSaved, File.ReadAllText(Path.Combine(sDir, "c.lsdn")));
            // The save converts back to mm: 5.5 stays 5.5, with no float noise from the trip
            // through screen units.
            Assert.Contains("<PrintPoint>10,5.5</PrintPoint>", sSaved);
            Assert.Contains("<LblWidth>60</LblWidth>", sSaved);
            Assert.Contains("<LabelSpace>6,12</LabelSpace>", sSaved);
            Assert.Equal("L1\r\nL2", ((clsParts_Base)ar2[0]).DefaultData);
            // The sensor measurement is written into the same file's SFvth element.
            ps2.Printer_Win.SFvth = 34;
            // SokuteiSave edits c.lsdn in place, and the reload shows the new value is read from
            // it.
            Assert.Equal(0, clsFile.SokuteiSave(Path.Combine(sDir, "c.lsdn"), ps2));
            Assert.Equal(0, Load(Path.Combine(sDir, "c.lsdn"), null, out ar2, out ps2));
            Assert.Equal(34, ps2.Printer_Win.SFvth);
        }

        [Fact]
        public void Lsdn_SavedAfterCommandPrints_LoadsBackWithItsParts()
        {
            // Uses a folder apart from the other tests.
            string sDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FileTests4")).FullName;
            ArrayList ar, ar2;
            clsPageSetting ps, ps2;
            Assert.Equal(0, Load(Path.Combine(sDir, "a.lsdn"), LSDN, out ar, out ps));
            // ar[0] is TEXT and ar[3] is BOX; the loader's trailing entry is left out.
            ar = new ArrayList { ar[0], ar[3] };             // a text and a box
            // The command buffers a print to an RCL and an SL/SI printer leaves behind hold ESC and other control characters.
            ps.PrinterType = enPrinterType.RCL;
            ps.Printer_Com_Rcl.Func_SendFunc = true;
            // Func_SendFunc is set before building the command, so the save must keep it alongside
            // the buffers.
            Assert.Equal(0, ps.Printer_Com_Rcl.MakeLabelCommand(ar, ps, 1));
            Assert.Equal(0, ps.Printer_Com_Ishida.MakeLabelCommand(ar, 1));
            // Confirms that the buffer holds ESC before the save; XML 1.0 text cannot carry that
            // character, so the reload can succeed only if the save keeps it out of the file.
            Assert.Contains("\u001b", ps.Printer_Com_Ishida.CommandText);
            Assert.Equal(0, clsFile.StudioFileSave(Path.Combine(sDir, "b.lsdn"), ar, ps, new clsAdmini(), 1));
            Assert.Equal(0, Load(Path.Combine(sDir, "b.lsdn"), null, out ar2, out ps2));
            // The two parts plus the trailing entry.
            Assert.Equal(3, ar2.Count);
            Assert.Equal("L1\r\nL2", ((clsParts_Base)ar2[0]).DefaultData);
            Assert.Equal(enPrinterType.RCL, ps2.PrinterType);
            Assert.True(ps2.Printer_Com_Rcl.Func_SendFunc);
        }

        [Fact]
        public void OldLsd_MissingElementsKeepDefaults_BadFilesGiveCodes()
        {
            string sDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FileTests2")).FullName;
            ArrayList ar;
            clsPageSetting ps;
            // A minimal .lsd with one text part and no page setting.
            Assert.Equal(0, Load(Path.Combine(sDir, "old.lsd"), "<LabelStudio><PartsList><clsParts_Text><PartsName>A</PartsName></clsParts_Text></PartsList></LabelStudio>", out ar, out ps));
            // The part plus the trailing entry.
            Assert.Equal(2, ar.Count);
            // Elements the file leaves out keep their defaults: the Arial font and the default
            // label width.
            Assert.Equal("Arial", ((clsParts_Text)ar[0]).FontName);
            Assert.Equal(new clsPageSetting(false).LblWidth, ps.LblWidth);

            // -1 missing; -2 not XML, another root, an unknown part. A failed load leaves the list as it was.
            Assert.Equal(-1, Load(Path.Combine(sDir, "none.lsdn"), null, out ar, out ps));
            // Truncated XML, a Setting root and an unknown part element each give -2.
            Assert.Equal(-2, Load(Path.Combine(sDir, "bad.lsdn"), "<LabelStudio><PartsList>", out ar, out ps));
            Assert.Equal(-2, Load(Path.Combine(sDir, "bad.lsdn"), "<Setting />", out ar, out ps));
            Assert.Equal(-2, Load(Path.Combine(sDir, "bad.lsd"), "<LabelStudio><PartsList><frmPrint /></PartsList></LabelStudio>", out ar, out ps));
            // ar is the new list Load made for the file with the unknown part.
            Assert.Empty(ar);
        }

        [Fact]
        public void Converter_LsdToLsdn_WithTheFontTableAndAWindowsPrinter()
        {
            string sDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FileTests3")).FullName;
            // An RCL .lsd with an M text part of size 3, and an XS part that no font row covers.
            File.WriteAllText(Path.Combine(sDir, "tag.lsd"), "<LabelStudio><PageSetting><PrinterType>RCL</PrinterType></PageSetting><PartsList>"
                + "<clsParts_Text><FontName>M</FontName><FontSize>3</FontSize></clsParts_Text><clsParts_Text><FontName>XS</FontName></clsParts_Text></PartsList></LabelStudio>");
            using (LsdnConverter.frmMain frm = new LsdnConverter.frmMain())
            {
                // The row below uses frmFontInput's comma layout: the source font M first, the
                // TrueType name fourth and the bold flag last.
                BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
                ((ListBox)typeof(LsdnConverter.frmMain).GetField("lstFont", bf).GetValue(frm)).Items.Add("M,3,3,DejaVu Sans,10,10,False,0,True");
                // ConvertFile is private; it returns a status text and writes tag.lsdn next to the
                // source file.
                string sRet = (string)typeof(LsdnConverter.frmMain).GetMethod("ConvertFile", bf).Invoke(frm, new object[] { Path.Combine(sDir, "tag.lsd") });
                Assert.Equal("converted to tag.lsdn, parts: 2", sRet);
            }
            ArrayList ar;
            clsPageSetting ps;
            Assert.Equal(0, Load(Path.Combine(sDir, "tag.lsdn"), null, out ar, out ps));
            // The converted label targets the Windows printer instead of RCL.
            Assert.Equal(enPrinterType.Windows, ps.PrinterType);
            // The M part takes the row's TrueType name and its bold flag.
            Assert.Equal("DejaVu Sans", ((clsParts_Text)ar[0]).FontName);
            Assert.True(((clsParts_Text)ar[0]).FontBold);
            Assert.Equal("XS", ((clsParts_Text)ar[1]).FontName);   // no row for it: unchanged
        }
    }
}
